/*
 * Drives MID_LOGIC through __Init() and one __Process() per Y_POS value, as the runtime would,
 * then checks MAKE_MOV and MOV_DIST after the last cycle.
 */
using Xunit;
using ProConOS_eCLR;

public class MID_LOGICTests {
	static MID_LOGIC Run(params double[] yPositions) {
		MID_LOGIC block = new MID_LOGIC();
		block.__Init();
		foreach (double y in yPositions) {
			block.Y_POS = y;
			block.__Process();
		}
		return block;
	}

	[Fact]
	public void EachCycleMovesTheRodAfterTheBall() {
		MID_LOGIC block = Run(30);
		Assert.True(block.MAKE_MOV);
		Assert.Equal(1.0, block.MOV_DIST);
		// The same block runs on without a new __Init(), so this second cycle follows the first.
		block.Y_POS = 300;
		block.__Process();
		Assert.True(block.MAKE_MOV);
		Assert.Equal(15.0, block.MOV_DIST);
	}

	[Theory]
	[InlineData(true, 1.0, 45.0)]
	[InlineData(true, 119.0, 164.0)]
	[InlineData(true, 118.0, 283.0)]
	[InlineData(true, 117.0, 402.0)]
	[InlineData(true, 116.0, 521.0)]
	[InlineData(true, 114.0, 639.0)]
	[InlineData(true, 116.0, 640.0)]
	[InlineData(false, 55.0, 100.0, 100.0)]
	public void ZonesSetMakeMovAndMovDist(bool makeMov, double movDist, params double[] yPositions) {
		MID_LOGIC block = Run(yPositions);
		Assert.Equal(makeMov, block.MAKE_MOV);
		Assert.Equal(movDist, block.MOV_DIST);
	}
}

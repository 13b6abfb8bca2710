// Does the eCLR runtime's part: creates the block, calls __Init(), then one __Process() per cycle, one cycle for each Y_POS given.
using System;
using ProConOS_eCLR;

MID_LOGIC block = new MID_LOGIC();
block.__Init();
foreach (string arg in args) {
	// double.Parse follows the current culture and throws FormatException on unreadable input.
	block.Y_POS = double.Parse(arg);
	block.__Process();
	Console.WriteLine($"Y_POS={block.Y_POS} MAKE_MOV={block.MAKE_MOV} MOV_DIST={block.MOV_DIST}");
}

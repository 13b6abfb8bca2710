/*
 * Turns a vertical position Y_POS into a move distance MOV_DIST each time __Process runs. It
 * compares Y_POS with PREV_Y_POS, which was saved on the last call that produced a move. Only when
 * the value has changed does it pick a band, compute MOV_DIST, store the new position and set
 * MAKE_MOV for that one call. Positions are measured from WALL_OFFSET in five bands of ZONE_WIDTH,
 * and each band is shifted back by a multiple of PLAYER_SPACING.
 */
using System.Iec61131Lib;
using pcOS;
using pcOS.Memory;
using pcOS.Schedule;
using pcOS.Service.com;
using pcOS.Tools;
using __1stResource;


namespace ProConOS_eCLR {
	[FUNCTION_BLOCK]
	public class MID_LOGIC {
		/// <summary>
		/// These geometry values are reassigned at the start of every __Process call, so values
		/// written to them from outside never reach the calculation.
		/// </summary>
		public double WALL_OFFSET;
		public double MAX_DIST;
		public double ZONE_WIDTH;
		public double PLAYER_SPACING;
		/// <summary>
		/// Starts at 0.0 by field default, so a first Y_POS of 0.0 counts as unchanged and produces
		/// no move.
		/// </summary>
		public double PREV_Y_POS;
		public double Y_POS;
		public bool MAKE_MOV;
		public double MOV_DIST;
		public __CSS __css;
		/// <summary>
		/// Scratch bounds and flags for __Process; each one is written before it is read within the
		/// same call.
		/// </summary>
		public double __temp_1;
		public double __temp_2;
		public bool __temp_3;
		public double __temp_4;
		public bool __temp_5;
		public double __temp_6;
		public bool __temp_7;
		public double __temp_8;
		public double __temp_9;
		public bool __temp_10;
		public double __temp_11;
		public double __temp_12;
		public bool __temp_13;
		public double __temp_14;
		public double __temp_15;
		public bool __temp_16;
		public double __temp_17;
		public double __temp_18;
		public double __temp_19;
		public double __temp_20;
		public bool __temp_21;
		public double __temp_22;
		public double __temp_23;
		public bool __temp_24;
		public double __temp_25;
		public double __temp_26;
		public double __temp_27;
		public double __temp_28;
		public bool __temp_29;
		public double __temp_30;
		public double __temp_31;
		public bool __temp_32;
		public double __temp_33;
		public double __temp_34;
		public void __Init() {}
		public void __RInit() {}
		public void rctor() {}
		public void __Process() {
			 WALL_OFFSET = 45.0; 
			 MAX_DIST = 116.0; 
			 ZONE_WIDTH = 119.0; 
			 PLAYER_SPACING = 120.0; 
			 // This is an exact floating-point comparison, so any change to Y_POS, however small,
			 // triggers a new calculation.
			 if(!((PREV_Y_POS == Y_POS)))
			{
				 // A position at or below the wall offset of 45 gives a fixed distance of 1.
				 if(!((Y_POS > WALL_OFFSET)))
				{
					 MOV_DIST = 1.0; 
				}
				 else
				{
					 __temp_1 = 5.0 * ZONE_WIDTH; 
					 __temp_2 = WALL_OFFSET + __temp_1; 
					 // The upper bound is 45 + 5*119 = 640; from there on the distance is capped
					 // at MAX_DIST, which is 116.
					 if(!((Y_POS < __temp_2)))
					{
						 MOV_DIST = MAX_DIST; 
					}
					 else
					{
						 __temp_3 = Y_POS > WALL_OFFSET; 
						 __temp_4 = WALL_OFFSET + ZONE_WIDTH; 
						 __temp_5 = !(Y_POS > __temp_4); 
						 if(__temp_3 &__temp_5)
						{
							 // First band, (45, 164]: for example, a Y_POS of 100 gives 55.
							 MOV_DIST = Y_POS - WALL_OFFSET; 
						}
						 else
						{
							 __temp_6 = WALL_OFFSET + ZONE_WIDTH; 
							 __temp_7 = Y_POS > __temp_6; 
							 __temp_8 = 2.0 * ZONE_WIDTH; 
							 __temp_9 = WALL_OFFSET + __temp_8; 
							 __temp_10 = !(Y_POS > __temp_9); 
							 if(__temp_7 &__temp_10)
							{
								 // Second band, (164, 283]: for example, a Y_POS of 200 gives 200
								 // - 45 - 120 = 35.
								 MOV_DIST = Y_POS - WALL_OFFSET - PLAYER_SPACING; 
							}
							 else
							{
								 __temp_11 = 2.0 * ZONE_WIDTH; 
								 __temp_12 = WALL_OFFSET + __temp_11; 
								 __temp_13 = Y_POS > __temp_12; 
								 __temp_14 = 3.0 * ZONE_WIDTH; 
								 __temp_15 = WALL_OFFSET + __temp_14; 
								 __temp_16 = !(Y_POS > __temp_15); 
								 // Third band, (283, 402]: for example, a Y_POS of 300 gives 300 -
								 // 45 - 240 = 15.
								 if(__temp_13 &__temp_16)
								{
									 __temp_17 = Y_POS - WALL_OFFSET; 
									 __temp_18 = 2.0 * PLAYER_SPACING; 
									 MOV_DIST = __temp_17 - __temp_18; 
								}
								 else
								{
									 __temp_19 = 3.0 * ZONE_WIDTH; 
									 __temp_20 = WALL_OFFSET + __temp_19; 
									 __temp_21 = Y_POS > __temp_20; 
									 __temp_22 = 4.0 * ZONE_WIDTH; 
									 __temp_23 = WALL_OFFSET + __temp_22; 
									 __temp_24 = !(Y_POS > __temp_23); 
									 if(__temp_21 &__temp_24)
									{
										 __temp_25 = Y_POS - WALL_OFFSET; 
										 __temp_26 = 3.0 * PLAYER_SPACING; 
										 MOV_DIST = __temp_25 - __temp_26; 
									}
									 else
									{
										 __temp_27 = 4.0 * ZONE_WIDTH; 
										 __temp_28 = WALL_OFFSET + __temp_27; 
										 __temp_29 = Y_POS > __temp_28; 
										 __temp_30 = 5.0 * ZONE_WIDTH; 
										 __temp_31 = WALL_OFFSET + __temp_30; 
										 __temp_32 = !(Y_POS > __temp_31); 
										 // Fifth band, (521, 640); the cap test above has already
										 // excluded 640 and beyond.
										 if(__temp_29 &__temp_32)
										{
											 __temp_33 = Y_POS - WALL_OFFSET; 
											 __temp_34 = 4.0 * PLAYER_SPACING; 
											 MOV_DIST = __temp_33 - __temp_34; 
										}
									}
								}
							}
						}
					}
				}
				 // Saving the position here means MAKE_MOV is raised for only one call per change.
				 PREV_Y_POS = Y_POS; 
				 MAKE_MOV = true; 
			}
			 else
			{
				 // With no change, MOV_DIST keeps the value from the last move.
				 MAKE_MOV = false; 
			}
		}
	}
}

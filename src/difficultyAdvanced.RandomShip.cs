/*
 * Spawns a batch of identical ship prefabs at one point, choosing the prefab from three integer
 * codes. shipType picks the SmallShips or MegaShips folder, shipSpeed picks one of four
 * subfolders, and shipClass picks one of fifteen colour-named prefabs, so each handled triple
 * names exactly one Resources path. The method keeps no state between calls. It runs through a
 * flat series of if tests, and the one block that matches loads its prefab and instantiates it
 * shipCount times at (randomXpos, randomYpos, 1) with no rotation. Codes outside the handled
 * ranges match no block, and the call does nothing.
 */
using UnityEngine;

public partial class difficultyAdvanced : MonoBehaviour 
{
	/// <summary>
	/// Spawns ships at the given position.
	/// </summary>
	private void RandomShip(int shipType, int shipClass, int shipSpeed, int shipCount, float randomXpos, float randomYpos)
	{
		// shipType selects the prefab family: 2 loads from the SmallShips folder and 3 from the
		// MegaShips folder. Any other value matches neither block, so the method returns without
		// spawning anything and without any error or log.
		if (shipType == 2)
			{
				// The class and speed tests are separate if statements rather than else-if chains.
				// They stay mutually exclusive only because shipClass and shipSpeed each hold a
				// single value per call, so at most one innermost loop runs. If you add a block,
				// it must test a class and speed pair not already used. Otherwise two prefabs
				// would be spawned per ship.
				if (shipClass == 1)
				{
					// Speed code 1 maps to the SS subfolder. Codes 2, 3 and 4 map to FS, SA and FA
					// in the sections below. The same code-to-folder mapping is used for both ship
					// families.
					if (shipSpeed == 1)
					{
						// The loop re-runs Resources.Load on every iteration. Unity caches loaded
						// assets, so repeated calls return the same prefab, but each call still
						// performs the lookup.
						for (int x = 0; x < shipCount; x++)
						{
							// Resources.Load resolves this path relative to a Resources folder in
							// the project, without the file extension. Renaming or moving a prefab
							// folder (SmallShips, SS, FS, SA, FA) or any colour prefab changes
							// nothing at compile time. It only shows up at run time, when Load
							// returns null and Instantiate throws for a null original.
							var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					}
				}

					// Class 2 loads the prefab named blue. The class number is the only link
					// between a caller's code and the prefab name, so callers that pick classes
					// must use this same numbering: 1 dark, 2 blue, 3 redyel, 4 brown, 5 white, 6
					// yellow, 7 icicle, 8 xenon, 9 hydro, 10 micro, 11 hyper, 12 kamik, 13 fusion,
					// 14 yelred, 15 silver.
					if (shipClass == 2)
					{
						// Class 2 with any speed other than 1 skips this block and is tested again
						// in the later speed sections, so the same class code can reach four
						// different prefab folders depending on shipSpeed.
						if (shipSpeed == 1)
						{
							// shipCount is the number of copies. With a negative count the test x
							// < shipCount fails before the first iteration, so nothing is spawned,
							// just as with zero.
							for (int x = 0; x < shipCount; x++)
							{
								// The variable name is reused in every branch. Each declaration is
								// scoped to its own loop body, so the repeated names do not
								// conflict and carry no state between iterations or branches.
								var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						// For example, shipType 2, shipClass 3, shipSpeed 1 and shipCount 2 runs
						// this loop twice and creates two SmallShips/SS/redyel ships at the same
						// point.
						if (shipClass == 3)
						{
							if (shipSpeed == 1)
							{
								for (int x = 0; x < shipCount; x++)
								{
									// Instantiate gives the copy the rotation Quaternion.identity,
									// meaning no rotation in world space, whatever rotation the
									// prefab asset itself was saved with.
									var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							// For example, shipClass 4 with shipSpeed 1 and shipCount 5 creates
							// five SmallShips/SS/brown ships, while shipClass 4 with shipSpeed 5
							// passes this class test in every section but no speed test, and
							// creates none.
							if (shipClass == 4)
							{
								if (shipSpeed == 1)
								{
									for (int x = 0; x < shipCount; x++)
									{
										// Every spawn in this method fixes z at 1. Callers set
										// only x and y, so all ships from both families share one
										// depth.
										var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								// For example, shipType 2, shipClass 5, shipSpeed 1 and shipCount
								// 1 creates one SmallShips/SS/white ship at (randomXpos,
								// randomYpos, 1).
								if (shipClass == 5)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// Every copy made in one call gets the same position,
											// so with shipCount above 1 the ships start exactly on
											// top of one another. Nothing in this method spreads
											// them apart.
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// Class 6 loads the prefab named yellow, which is a different
								// prefab from class 14 (yelred) and class 3 (redyel). Swapping
								// these numbers would change which prefab a caller's code reaches.
								if (shipClass == 6)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// Instantiate returns an Object. The as cast turns it
											// into a GameObject, and yields null instead of
											// throwing if the copy is of some other type.
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// For example, shipType 2, shipClass 7, shipSpeed 1 and shipCount
								// 3 creates three SmallShips/SS/icicle ships.
								if (shipClass == 7)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// After a match, every call still evaluates the remaining class
								// tests of its family in order. These are integer comparisons, so
								// their cost is small next to loading and instantiating.
								if (shipClass == 8)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 8, shipSpeed 1 and shipCount
											// 2 loads SmallShips/SS/xenon once per iteration, two
											// loads in all, and creates two ships.
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// Class 9 at speed 1 maps to SmallShips/SS/hydro, and the same
								// class at speed 2 maps to SmallShips/FS/hydro further down. Only
								// the subfolder changes with speed.
								if (shipClass == 9)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// For example, shipType 2, shipClass 10, shipSpeed 1 and shipCount
								// 4 creates four SmallShips/SS/micro ships at one point.
								if (shipClass == 10)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									// Classes 11 to 15 follow the same pattern as 1 to 10. The
									// deeper indentation from here on adds no nesting, because
									// each block closes its braces before the next test.
									if (shipClass == 11)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 11, shipSpeed 1 and
												// shipCount 2 creates two SmallShips/SS/hyper ships.
												var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// For example, shipClass 12, shipSpeed 1 and shipCount 1 loads
									// SmallShips/SS/kamik and creates one ship.
									if (shipClass == 12)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// For example, shipClass 13, shipSpeed 1 and shipCount 3
									// creates three SmallShips/SS/fusion ships.
									if (shipClass == 13)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// Class 14 loads yelred, the reverse word order of class 3's
									// redyel. The two are separate prefabs, so check which one a
									// caller needs before changing either code.
									if (shipClass == 14)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// For example, shipType 2, shipClass 15, shipSpeed 1 and
									// shipCount 2 creates two SmallShips/SS/silver ships. The same
									// call with shipClass 16 creates none.
									if (shipClass == 15)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// Class 15 is the highest class code handled in the
												// small SS section. A shipClass of 16 or more, or 0
												// or below, reaches no block and spawns nothing.
												var mySmallShipSS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}



				// Start of the speed-code-2 section for small ships. These prefabs come from the
				// FS subfolder. The class-to-name order matches the SS section above. Changing one
				// section's order without changing the others would spawn a different colour for
				// the same class code at different speeds.
				if (shipClass == 1)
				{
					// Each block tests the class first and the speed second. A call with shipClass
					// 1 therefore enters the class-1 block in every speed section, but spawns only
					// in the one whose speed test passes.
					if (shipSpeed == 2)
					{
						for (int x = 0; x < shipCount; x++)
						{
							// Speed code 2 for small ships uses the FS folder. For example,
							// shipType 2, shipClass 1, shipSpeed 2 and shipCount 4 creates four
							// SmallShips/FS/dark ships at one point.
							var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					}
				}

					// For example, shipType 2, shipClass 2, shipSpeed 2 and shipCount 3 creates
					// three SmallShips/FS/blue ships.
					if (shipClass == 2)
					{
						if (shipSpeed == 2)
						{
							for (int x = 0; x < shipCount; x++)
							{
								var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						// For example, shipClass 3 with shipSpeed 2 and shipCount 1 creates one
						// SmallShips/FS/redyel ship.
						if (shipClass == 3)
						{
							if (shipSpeed == 2)
							{
								for (int x = 0; x < shipCount; x++)
								{
									var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							if (shipClass == 4)
							{
								if (shipSpeed == 2)
								{
									for (int x = 0; x < shipCount; x++)
									{
										// For example, shipClass 4, shipSpeed 2 and shipCount 2
										// creates two SmallShips/FS/brown ships at the same point.
										var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								// For example, shipClass 5, shipSpeed 2 and shipCount 6 runs this
								// loop six times and creates six SmallShips/FS/white ships.
								if (shipClass == 5)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 6)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// For example, shipClass 7, shipSpeed 2 and shipCount 2 creates
								// two SmallShips/FS/icicle ships.
								if (shipClass == 7)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 8)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 8, shipSpeed 2 and shipCount
											// 3 creates three SmallShips/FS/xenon ships.
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 9)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								// The loop counter x only counts iterations. Every copy is placed
								// at the same coordinates, whatever its index.
								if (shipClass == 10)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									if (shipClass == 11)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 11, shipSpeed 2 and
												// shipCount 1 creates one SmallShips/FS/hyper ship.
												var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 12)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 13)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 13, shipSpeed 2 and
												// shipCount 2 creates two SmallShips/FS/fusion
												// ships.
												var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 14)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// Class 15 ends the speed-2 section. A speed-2 call with a
									// class outside 1 to 15 goes on through the speed-3 and
									// speed-4 sections, fails every speed test there, and spawns
									// nothing.
									if (shipClass == 15)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFS = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}
				


				// Start of the speed-code-3 section for small ships, which loads from the SA
				// subfolder with the same class-to-name order.
				if (shipClass == 1)
				{	
					// A call with shipSpeed 3 first passes through the full speed-1 and speed-2
					// sections without spawning, because their speed tests fail, and spawns only
					// in this section.
					if (shipSpeed == 3)
					{  
						for (int x = 0; x < shipCount; x++)
						{
							// For example, shipType 2, shipClass 1, shipSpeed 3 and shipCount 1
							// creates a single SmallShips/SA/dark ship.
							var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					} 
				}

					// For example, shipClass 2, shipSpeed 3 and shipCount 2 creates two
					// SmallShips/SA/blue ships.
					if (shipClass == 2)
					{	
						if (shipSpeed == 3)
						{  
							for (int x = 0; x < shipCount; x++)
							{
								var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						} 
					}

						if (shipClass == 3)
						{	
							if (shipSpeed == 3)
							{  
								for (int x = 0; x < shipCount; x++)
								{
									// For example, shipClass 3, shipSpeed 3 and shipCount 1
									// creates one SmallShips/SA/redyel ship.
									var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							} 
						}

							if (shipClass == 4)
							{	
								if (shipSpeed == 3)
								{  
									for (int x = 0; x < shipCount; x++)
									{
										var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								} 
							}

								// For example, shipClass 5, shipSpeed 3 and shipCount 4 creates
								// four SmallShips/SA/white ships stacked at one point.
								if (shipClass == 5)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 6)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 7)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 7, shipSpeed 3 and shipCount
											// 2 creates two SmallShips/SA/icicle ships.
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 8)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 9)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 9, shipSpeed 3 and shipCount
											// 3 creates three SmallShips/SA/hydro ships.
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 10)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

									if (shipClass == 11)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 11, shipSpeed 3 and
												// shipCount 1 creates one SmallShips/SA/hyper ship.
												var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 12)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 13)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 13, shipSpeed 3 and
												// shipCount 2 creates two SmallShips/SA/fusion
												// ships.
												var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 14)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 15)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												// Last block of the speed-3 section. For example,
												// shipClass 15, shipSpeed 3 and shipCount 1 creates
												// one SmallShips/SA/silver ship.
												var mySmallShipSA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/SA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}


				// Start of the speed-code-4 section for small ships, which loads from the FA
				// subfolder with the same class-to-name order.
				if (shipClass == 1)
				{
					// Speed 4 is the highest speed code handled. A shipSpeed of 5 or more, or 0 or
					// below, passes class tests but no speed test anywhere, so it spawns nothing.
					if (shipSpeed == 4)
					{
						for (int x = 0; x < shipCount; x++)
						{
							// For example, shipType 2, shipClass 1, shipSpeed 4 and shipCount 0
							// enters this branch, but the loop body never runs, so nothing is
							// created.
							var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					}
				}

					if (shipClass == 2)
					{
						if (shipSpeed == 4)
						{
							for (int x = 0; x < shipCount; x++)
							{
								// For example, shipType 2, shipClass 2, shipSpeed 4 and shipCount
								// 3 creates three SmallShips/FA/blue ships.
								var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						if (shipClass == 3)
						{
							if (shipSpeed == 4)
							{
								for (int x = 0; x < shipCount; x++)
								{
									var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							if (shipClass == 4)
							{
							// This test sits at a different indentation from its neighbours, but
							// it still belongs to the class-4 block. Braces, not layout, decide
							// nesting here, so re-indenting the file will not change which ship is
							// spawned.
							if (shipSpeed == 4)
								{
									for (int x = 0; x < shipCount; x++)
									{
										var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								if (shipClass == 5)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 5, shipSpeed 4 and shipCount
											// 1 creates one SmallShips/FA/white ship.
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 6)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 7)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 8)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 8, shipSpeed 4 and shipCount
											// 2 creates two SmallShips/FA/xenon ships.
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 9)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 10)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipClass 10, shipSpeed 4 and shipCount
											// 4 creates four SmallShips/FA/micro ships.
											var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									if (shipClass == 11)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 12)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 13)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipClass 13, shipSpeed 4 and
												// shipCount 1 creates one SmallShips/FA/fusion ship.
												var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 14)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 15)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// This is the last small-ship block. Control then
												// leaves the shipType 2 block, and because shipType
												// cannot equal both 2 and 3, the mega block below
												// does not run in the same call.
												var mySmallShipFA = Instantiate(Resources.Load("Prefabs/2D/SmallShips/FA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}
			}

			
			// The mega family repeats the small-ship layout under MegaShips. A given class and
			// speed pair therefore names a prefab with the same colour and subfolder in both
			// families, and only the top folder differs. If you add a colour or speed to one
			// family, the matching prefab must also exist under the other family's folder for the
			// codes to mean the same thing.
			if (shipType == 3)
				{
					// Class 1 with speed 1 loads MegaShips/SS/dark. For example, shipType 3,
					// shipClass 1, shipSpeed 1 and shipCount 3 creates three of these at the given
					// x and y with z 1.
					if (shipClass == 1)
					{
						// In the mega family the speed test again sits inside the class test, so
						// shipType 3 with shipClass 1 enters this block whatever the speed, and
						// spawns only when shipSpeed is 1.
						if (shipSpeed == 1)
						{
							for (int x = 0; x < shipCount; x++)
							{
								// The mega prefabs are loaded from MegaShips/SS here. The position
								// and rotation rules are the same as for small ships.
								var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						if (shipClass == 2)
						{
							if (shipSpeed == 1)
							{
								for (int x = 0; x < shipCount; x++)
								{
									// For example, shipType 3, shipClass 2, shipSpeed 1 and
									// shipCount 2 creates two MegaShips/SS/blue ships.
									var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							if (shipClass == 3)
							{
								if (shipSpeed == 1)
								{
									for (int x = 0; x < shipCount; x++)
									{
										var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								if (shipClass == 4)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 4, shipSpeed 1
											// and shipCount 1 creates one MegaShips/SS/brown ship.
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 5)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 6)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 6, shipSpeed 1
											// and shipCount 3 creates three MegaShips/SS/yellow
											// ships.
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 7)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 8)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 9)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 9, shipSpeed 1
											// and shipCount 2 creates two MegaShips/SS/hydro
											// ships.
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 10)
								{
									if (shipSpeed == 1)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									if (shipClass == 11)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipType 3, shipClass 11, shipSpeed 1
												// and shipCount 1 creates one MegaShips/SS/hyper
												// ship.
												var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 12)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 13)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 14)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 15)
									{
										if (shipSpeed == 1)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// This is the last mega block at speed 1. For
												// example, shipType 3, shipClass 15, shipSpeed 1 and
												// shipCount 2 creates two MegaShips/SS/silver ships.
												var myMegaShipSS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}



				// Start of the speed-code-2 section for mega ships, which loads from MegaShips/FS
				// in the same class order.
				if (shipClass == 1)
				{
					if (shipSpeed == 2)
					{
						for (int x = 0; x < shipCount; x++)
						{
							// For example, shipType 3, shipClass 1, shipSpeed 2 and shipCount 1
							// creates one MegaShips/FS/dark ship.
							var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					}
				}

					if (shipClass == 2)
					{
						if (shipSpeed == 2)
						{
							for (int x = 0; x < shipCount; x++)
							{
								var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						if (shipClass == 3)
						{
							if (shipSpeed == 2)
							{
								for (int x = 0; x < shipCount; x++)
								{
									var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							if (shipClass == 4)
							{
								if (shipSpeed == 2)
								{
									for (int x = 0; x < shipCount; x++)
									{
										// For example, shipType 3, shipClass 4, shipSpeed 2 and
										// shipCount 3 creates three MegaShips/FS/brown ships.
										var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								if (shipClass == 5)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 6)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 7)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 8)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 8, shipSpeed 2
											// and shipCount 2 creates two MegaShips/FS/xenon
											// ships.
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 9)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 10)
								{
									if (shipSpeed == 2)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									if (shipClass == 11)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 12)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipType 3, shipClass 12, shipSpeed 2
												// and shipCount 1 creates one MegaShips/FS/kamik
												// ship.
												var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 13)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 14)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 15)
									{
										if (shipSpeed == 2)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipType 3, shipClass 15, shipSpeed 2
												// and shipCount 4 creates four MegaShips/FS/silver
												// ships at the same point.
												var myMegaShipFS = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FS/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}
				


				// Start of the speed-code-3 section for mega ships, which loads from MegaShips/SA
				// in the same class order.
				if (shipClass == 1)
				{	
					if (shipSpeed == 3)
					{  
						for (int x = 0; x < shipCount; x++)
						{
							// For example, shipType 3, shipClass 1, shipSpeed 3 and shipCount 2
							// creates two MegaShips/SA/dark ships.
							var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					} 
				}

					if (shipClass == 2)
					{	
						if (shipSpeed == 3)
						{  
							for (int x = 0; x < shipCount; x++)
							{
								var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						} 
					}

						if (shipClass == 3)
						{	
							if (shipSpeed == 3)
							{  
								for (int x = 0; x < shipCount; x++)
								{
									// For example, shipType 3, shipClass 3, shipSpeed 3 and
									// shipCount 1 creates one MegaShips/SA/redyel ship.
									var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							} 
						}

							if (shipClass == 4)
							{	
								if (shipSpeed == 3)
								{  
									for (int x = 0; x < shipCount; x++)
									{
										var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								} 
							}

								if (shipClass == 5)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 6)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 7)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 7, shipSpeed 3
											// and shipCount 3 creates three MegaShips/SA/icicle
											// ships.
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 8)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 9)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

								if (shipClass == 10)
								{	
									if (shipSpeed == 3)
									{  
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									} 
								}

									if (shipClass == 11)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipType 3, shipClass 11, shipSpeed 3
												// and shipCount 2 creates two MegaShips/SA/hyper
												// ships.
												var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 12)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 13)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 14)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}

									if (shipClass == 15)
									{	
										if (shipSpeed == 3)
										{  
											for (int x = 0; x < shipCount; x++)
											{
												// This is the last mega block at speed 3. For
												// example, shipType 3, shipClass 15, shipSpeed 3 and
												// shipCount 1 creates one MegaShips/SA/silver ship.
												var myMegaShipSA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/SA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										} 
									}


				// Start of the speed-code-4 section for mega ships, which loads from MegaShips/FA.
				// Each block below handles exactly the class code it tests. A class code with no
				// block in this section spawns nothing at speed 4.
				if (shipClass == 1)
				{
					if (shipSpeed == 4)
					{
						for (int x = 0; x < shipCount; x++)
						{
							// For example, shipType 3, shipClass 1, shipSpeed 4 and shipCount 2
							// creates two MegaShips/FA/dark ships at the given point.
							var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/dark"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
						}
					}
				}

					if (shipClass == 2)
					{
						if (shipSpeed == 4)
						{
							for (int x = 0; x < shipCount; x++)
							{
								var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/blue"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
							}
						}
					}

						if (shipClass == 3)
						{
							if (shipSpeed == 4)
							{
								for (int x = 0; x < shipCount; x++)
								{
									var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/redyel"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
								}
							}
						}

							if (shipClass == 4)
							{
								if (shipSpeed == 4)
								{
									for (int x = 0; x < shipCount; x++)
									{
										// For example, shipType 3, shipClass 4, shipSpeed 4 and
										// shipCount 1 creates one MegaShips/FA/brown ship.
										var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/brown"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
									}
								}
							}

								if (shipClass == 5)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/white"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 6)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yellow"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 7)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/icicle"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 8)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											// For example, shipType 3, shipClass 8, shipSpeed 4
											// and shipCount 3 creates three MegaShips/FA/xenon
											// ships.
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/xenon"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 9)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hydro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

								if (shipClass == 10)
								{
									if (shipSpeed == 4)
									{
										for (int x = 0; x < shipCount; x++)
										{
											var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/micro"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
										}
									}
								}

									if (shipClass == 11)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/hyper"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 12)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// For example, shipType 3, shipClass 12, shipSpeed 4
												// and shipCount 2 creates two MegaShips/FA/kamik
												// ships.
												var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/kamik"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 13)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/fusion"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									// Class 14 at speed 4 loads MegaShips/FA/yelred. For example,
									// shipType 3, shipClass 14, shipSpeed 4 and shipCount 2
									// creates two of these at the same point.
									if (shipClass == 14)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/yelred"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}

									if (shipClass == 15)
									{
										if (shipSpeed == 4)
										{
											for (int x = 0; x < shipCount; x++)
											{
												// This is the last block of the method. The method
												// is void, so it hands no reference to the spawned
												// ships back to its caller. For example, shipType 3,
												// shipClass 15, shipSpeed 4 and shipCount 1 creates
												// one MegaShips/FA/silver ship.
												var myMegaShipFA = Instantiate(Resources.Load("Prefabs/2D/MegaShips/FA/silver"), new Vector3(randomXpos, randomYpos, 1), Quaternion.identity) as GameObject; 
											}
										}
									}
			
		}
	}
}

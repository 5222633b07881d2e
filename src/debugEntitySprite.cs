/*
 * Shows a debug preview sprite for choosing an entity to spawn. Each frame it reads controller
 * input and steps shared counters for class, type and speed, which are statics on ScoreCount and
 * debugEntityDropControl, and then shows the sprite for the current class and type. SelectEntity
 * changes the counters only while the debug page selection matches, and one delay timer spaces out
 * the accepted inputs. Update then wraps both speed counters into 0..3, and ChangeEntitySprite
 * picks the sprite from debugEntityClass and debugEntityType.
 */
using UnityEngine;

public class debugEntitySprite : MonoBehaviour {

	/// <summary>
	/// Class 0 sprites, chosen by debugEntityType 1 through 7 in the order they are declared here.
	/// </summary>
	public Sprite entity_adsGreen;
	public Sprite entity_adfRed;
	public Sprite entity_aisOrange;
	public Sprite entity_aifOrange;
	public Sprite entity_adsIce;
	public Sprite entity_adfIce;
	public Sprite entity_adsXenon;
	/// <summary>
	/// From here the sprites come in threes per class: es is type 1, em is type 2 and ec is type 3.
	/// Classes 1 to 15 follow the declaration order, from Dark as class 1 to Silver as class 15.
	/// </summary>
	public Sprite esDark;
	public Sprite emDark;
	public Sprite ecDark;
	public Sprite esBlue;
	public Sprite emBlue;
	public Sprite ecBlue;
	public Sprite esBrown;
	public Sprite emBrown;
	public Sprite ecBrown;
	public Sprite esRedYel;
	public Sprite emRedYel;
	public Sprite ecRedYel;
	public Sprite esWhite;
	public Sprite emWhite;
	public Sprite ecWhite;
	public Sprite esYellow;
	public Sprite emYellow;
	public Sprite ecYellow;
	public Sprite esIcicle;
	public Sprite emIcicle;
	public Sprite ecIcicle;
	public Sprite esXenon;
	public Sprite emXenon;
	public Sprite ecXenon;
	public Sprite esHydro;
	public Sprite emHydro;
	public Sprite ecHydro;
	public Sprite esMicro;
	public Sprite emMicro;
	public Sprite ecMicro;
	public Sprite esHyper;
	public Sprite emHyper;
	public Sprite ecHyper;
	public Sprite esKamik;
	public Sprite emKamik;
	public Sprite ecKamik;
	public Sprite esYelRed;
	public Sprite emYelRed;
	public Sprite ecYelRed;
	public Sprite esFusion;
	public Sprite emFusion;
	public Sprite ecFusion;
	public Sprite esSilver;
	public Sprite emSilver;
	public Sprite ecSilver;
	/// <summary>
	/// Because this field is static, every instance shares it, so all instances write to the
	/// renderer cached by the latest Start.
	/// </summary>
	static SpriteRenderer entitySpriteSelect;

	/// <summary>
	/// Seconds left before another input is accepted, with zero meaning ready. Every input branch
	/// tests for exactly 0, so the countdown must clamp back to 0.0f and never stop at a small
	/// leftover.
	/// </summary>
	public float dcpeTimer;
	/// <summary>
	/// Loaded into dcpeTimer after each accepted input. A held stick therefore steps the class
	/// about once every 0.15 seconds, not once per frame.
	/// </summary>
	public float dcpeTimeBetweenInputs = 0.15f; 
	
	// Use this for initialization
	void Start () {
		// Start keeps any sprite set in the editor and falls back to esDark only when the renderer
		// has none.
		entitySpriteSelect = GetComponent<SpriteRenderer>();
		if (entitySpriteSelect.sprite == null) {
			entitySpriteSelect.sprite = esDark;
		}
	
	}
	
	// Update is called once per frame
	void Update () {
		// The counters are stepped before the sprite is chosen, so a change shows in the same
		// frame.
		SelectEntity();
		ChangeEntitySprite();

		// This wraps speed into 0..3 after SelectEntity moves it by one. For example, 3 plus
		// YButton gives 4, which becomes 0, and 0 plus PowerUpLaser gives -1, which becomes 3.
		if (ScoreCount.debugEntitySpeed == 4)
		{
			ScoreCount.debugEntitySpeed = 0;
		}
		if (ScoreCount.debugEntitySpeed == -1)
		{
			ScoreCount.debugEntitySpeed = 3;
		}

		// The drop speed moves together with debugEntitySpeed, so it gets the same 0..3 wrap.
		if (debugEntityDropControl.entitySpawnDropSpeed == 4)
		{
			debugEntityDropControl.entitySpawnDropSpeed = 0;
		}
		if (debugEntityDropControl.entitySpawnDropSpeed == -1)
		{
			debugEntityDropControl.entitySpawnDropSpeed = 3;
		}
	}	

	void SelectEntity() 
	{
		// 0.99999994f is the largest float below 1, so this only passes when the axis reads
		// exactly -1, at full deflection. Because the axis is a held state rather than a press
		// event, holding the stick repeats the step each time the timer runs out.
		if (Input.GetAxis ("LeftJoystickX") < -0.99999994f )
		{
			if (debugPauseMenu.debugCPanel == 42) 
			{
				if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1) 
				{
					if (dcpeTimer == 0)
					{
						// The floor check is only on debugEntityClass, and both counters drop
						// together. For example, class 1 becomes 0 and the drop class also loses
						// one, while class 0 changes neither.
						if (ScoreCount.debugEntityClass > 0)
						{
							ScoreCount.debugEntityClass = ScoreCount.debugEntityClass - 1;
							debugEntityDropControl.entitySpawnDropClass = debugEntityDropControl.entitySpawnDropClass - 1;
						}
							
						print ("Class: " + ScoreCount.debugEntityClass);
						// The timer is shared by all six inputs, so one accepted input blocks
						// every other input until it runs out.
						dcpeTimer = dcpeTimeBetweenInputs;
					}
				}
			}
		}

		if (Input.GetAxis ("LeftJoystickX") > 0.99999994f)
		{
			if (debugPauseMenu.debugCPanel == 42) 
			{
				if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1)
				{
					if (dcpeTimer == 0)
					{
						// The class and the drop class both stop at 15, the last class with a
						// sprite branch, so they stay in step across the whole range.
						if (ScoreCount.debugEntityClass < 15)
						{
							ScoreCount.debugEntityClass = ScoreCount.debugEntityClass + 1;
						}
						if (debugEntityDropControl.entitySpawnDropClass < 15)
						{
							debugEntityDropControl.entitySpawnDropClass = debugEntityDropControl.entitySpawnDropClass + 1;
						}
						print ("Class: " + ScoreCount.debugEntityClass);
						dcpeTimer = dcpeTimeBetweenInputs;
					}
				}
			}
		}

		
		// Type has a floor of 1 and drop type a floor of 0. When they start one apart, type 1..3
		// pairs with drop type 0..2 (type 2 with drop type 1).
		if (Input.GetButtonDown ("RightLaser"))
		{
			if (debugPauseMenu.debugCPanel == 42) 
			{
				if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1)
				{
					if (dcpeTimer == 0)
					{
						if (ScoreCount.debugEntityType > 1)
						{
							ScoreCount.debugEntityType = ScoreCount.debugEntityType - 1;
						}
						if (debugEntityDropControl.entitySpawnDropType > 0)
						{
							debugEntityDropControl.entitySpawnDropType = debugEntityDropControl.entitySpawnDropType - 1;
						}
						print ("Type: " + ScoreCount.debugEntityType);
						print ("Drop Type: " + debugEntityDropControl.entitySpawnDropType);
						dcpeTimer = dcpeTimeBetweenInputs;
					}
				}
			}
		}

		// The caps are 3 for type and 2 for drop type, which keeps the one-value offset at the top
		// end.
		if (Input.GetButtonDown ("LeftLaser"))
		{
			if (debugPauseMenu.debugCPanel == 42) 
			{
				if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1)
				{
					if (dcpeTimer == 0)
					{
						if (ScoreCount.debugEntityType < 3)
						{
							ScoreCount.debugEntityType = ScoreCount.debugEntityType + 1;
						}
						if (debugEntityDropControl.entitySpawnDropType < 2)
						{
							debugEntityDropControl.entitySpawnDropType = debugEntityDropControl.entitySpawnDropType + 1;
						}
						print ("Type: " + ScoreCount.debugEntityType);
						print ("Drop Type: " + debugEntityDropControl.entitySpawnDropType);
						dcpeTimer = dcpeTimeBetweenInputs;
					}
				}
			}
		}

		// Unlike the class and type inputs, the speed inputs check only the page selection and not
		// debugCPanel. Speed has no bound here: Update wraps it afterwards, so the printed value
		// can read -1 or 4.
		if (Input.GetButtonDown ("PowerUpLaser"))
		{
			if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1)
			{
				if (dcpeTimer == 0)
				{
					ScoreCount.debugEntitySpeed = ScoreCount.debugEntitySpeed - 1;
					debugEntityDropControl.entitySpawnDropSpeed = debugEntityDropControl.entitySpawnDropSpeed - 1;
					print ("Speed: " + ScoreCount.debugEntitySpeed);
					dcpeTimer = dcpeTimeBetweenInputs;
				}
			}
		}

		// For example, at speed 3 this raises it to 4, which Update turns into 0 in the same
		// frame.
		if (Input.GetButtonDown ("YButton"))
		{
			if (debugPauseMenu.debugCPanelSpawnPageThrSelect == 1)
			{
				if (dcpeTimer == 0)
				{
					ScoreCount.debugEntitySpeed = ScoreCount.debugEntitySpeed + 1;
					debugEntityDropControl.entitySpawnDropSpeed = debugEntityDropControl.entitySpawnDropSpeed + 1;
					print ("Speed: " + ScoreCount.debugEntitySpeed);
					dcpeTimer = dcpeTimeBetweenInputs;
				}
			}
		}

		// The countdown runs after the input checks, so the frame that loads 0.15 already
		// subtracts its deltaTime. With 0.02 s frames it goes 0.13, 0.11 and so on, drops to about
		// -0.01, is then set to 0, and the next frame accepts input again.
		if (dcpeTimer > 0) { dcpeTimer -= Time.deltaTime; } else { dcpeTimer = 0.0f; } // Delay Timer
	}

	/// <summary>
	/// Each branch tests for equality, and none of them change state. Any class and type pair with
	/// no branch leaves the current sprite unchanged.
	/// </summary>
	void ChangeEntitySprite ()
	{
		// Class 0 is the only class with seven type sprites; every other class has three.
		if (ScoreCount.debugEntityClass == 0)
		{
			if (ScoreCount.debugEntityType == 1)
			{
				 entitySpriteSelect.sprite = entity_adsGreen;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				 entitySpriteSelect.sprite = entity_adfRed;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				 entitySpriteSelect.sprite = entity_aisOrange;
			}
			if (ScoreCount.debugEntityType == 4)
			{
				 entitySpriteSelect.sprite = entity_aifOrange;
			}
			if (ScoreCount.debugEntityType == 5)
			{
				 entitySpriteSelect.sprite = entity_adsIce;
			}
			if (ScoreCount.debugEntityType == 6)
			{
				 entitySpriteSelect.sprite = entity_adfIce;
			}
			if (ScoreCount.debugEntityType == 7)
			{
				 entitySpriteSelect.sprite = entity_adsXenon;
			}
		}

		// Classes 1 to 15 map types 1, 2 and 3 to their es, em and ec sprites.
		if (ScoreCount.debugEntityClass == 1)
		{
			if (ScoreCount.debugEntityType == 1)
			{
				 entitySpriteSelect.sprite = esDark;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				 entitySpriteSelect.sprite = emDark;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				 entitySpriteSelect.sprite = ecDark;
			}
		}

		if (ScoreCount.debugEntityClass == 2)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esBlue;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emBlue;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecBlue;
			}
		}

		if (ScoreCount.debugEntityClass == 3)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esBrown;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emBrown;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecBrown;
			}
		}

		if (ScoreCount.debugEntityClass == 4)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esRedYel;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emRedYel;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecRedYel;
			}
		}

		if (ScoreCount.debugEntityClass == 5)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esWhite;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emWhite;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecWhite;
			}
		}

		if (ScoreCount.debugEntityClass == 6)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esYellow;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emYellow;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecYellow;
			}
		}

		if (ScoreCount.debugEntityClass == 7)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esIcicle;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emIcicle;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecIcicle;
			}
		}

		if (ScoreCount.debugEntityClass == 8)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esXenon;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emXenon;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecXenon;
			}
		}

		if (ScoreCount.debugEntityClass == 9)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esHydro;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emHydro;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecHydro;
			}
		}

		if (ScoreCount.debugEntityClass == 10)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esMicro;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emMicro;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecMicro;
			}
		}

		if (ScoreCount.debugEntityClass == 11)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esHyper;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emHyper;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecHyper;
			}
		}

		if (ScoreCount.debugEntityClass == 12)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esKamik;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emKamik;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecKamik;
			}
		}

		if (ScoreCount.debugEntityClass == 13)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esYelRed;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emYelRed;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecYelRed;
			}
		}

		if (ScoreCount.debugEntityClass == 14)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esFusion;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emFusion;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecFusion;
			}
		}

		// Class 15 is the last branch, which matches the cap of 15 that SelectEntity puts on both
		// class counters.
		if (ScoreCount.debugEntityClass == 15)
		{
			if(ScoreCount.debugEntityType == 1)
			{
				entitySpriteSelect.sprite = esSilver;
			}
			if (ScoreCount.debugEntityType == 2)
			{
				entitySpriteSelect.sprite = emSilver;
			}
			if (ScoreCount.debugEntityType == 3)
			{
				entitySpriteSelect.sprite = ecSilver;
			}
		}
	}
}

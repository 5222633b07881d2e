/*
 * Lets a debug panel edit the drop table ScoreCount.shipDrops with the left stick and controller
 * buttons, but only while debugPauseMenu.debugCPanelSpawnPageThrSelect is 4. The stick moves a
 * channel index, two buttons move an element index, and the rest raise or lower the stored value
 * either at the selected cell or at rarity slot 3 of the selected channel. All edits share one
 * cooldown timer. The selection indices are static, so other components read the same cell that is
 * being edited.
 */
using UnityEngine;

public class debugEntityDropControl : MonoBehaviour
{
   /// <summary>
   /// Cooldown between accepted inputs, in seconds. An input is taken only in a frame where this is
   /// exactly 0, and each accepted input resets it to dcpedTimeBetweenInputs.
   /// </summary>
   public float dcpedTimer;
   public float dcpedTimeBetweenInputs = 0.15f;
   
   public static int entitySpawnDropType = 0;
   
   public static int entitySpawnDropClass;
   public static int entitySpawnDropSpeed;
   /// <summary>
   /// Selected channel, kept between 0 and 6, used as the fourth index of shipDrops.
   /// </summary>
   public static int entitySpawnDropNum;
   /// <summary>
   /// Selected element, kept between 0 and 2, used as the fifth index. Slot 3 of that same
   /// dimension is edited only by the bumpers.
   /// </summary>
   public static int entitySpawnDropInnerSelect;
   public static int entitySpawnDropItem;
   public static int entitySpawnDropSelect;


	void Start ( )
   {
	
	}


	void Update ( )
   {
      SelectEntityDrop ( );
   }
   
   
   void SelectEntityDrop ( )
   {
      // --> Move Left
      if ( Input.GetAxis ( "LeftJoystickX" ) < -0.99999994f )
      {
         // The stick must be pushed almost fully, past -0.99999994, to move left. Holding it
         // repeats the move each time the cooldown returns to 0.
         if ( debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
         {
            if ( entitySpawnDropNum > 0 )
            {
               entitySpawnDropNum -= 1;
               print ( "Left, Drop Select Channel Left: " + entitySpawnDropNum );
            }
            
            dcpedTimer = dcpedTimeBetweenInputs;
         }
         
         // While the stick is held, the timer is also reduced here as well as at the end of the
         // method, so a held stick counts the cooldown down twice per frame.
         if ( dcpedTimer > 0 )
         {
            dcpedTimer -= Time.deltaTime;
         }
         
         else
         {
            dcpedTimer = 0;
         }
      }
      
      // --> Move Right
      if ( Input.GetAxis ( "LeftJoystickX" ) > 0.99999994f )
      {
         if ( debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
         {
            if ( entitySpawnDropNum < 6 )
            {
               entitySpawnDropNum += 1;
               print ( "Right, Drop Select Channel Right: " + entitySpawnDropNum );
            }

            dcpedTimer = dcpedTimeBetweenInputs;
         }
         
         if ( dcpedTimer > 0 )
         {
            dcpedTimer -= Time.deltaTime;
         }
         
         else
         {
            dcpedTimer = 0;
         }
      }
      
      // --> Subtract Drop
      if ( Input.GetButtonDown ( "RightLaser" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         // Lowering stops at 0, and the matching raise below stops at 29, so these two buttons
         // keep the selected cell between 0 and 29.
         if ( ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, entitySpawnDropInnerSelect ] > 0 )
         {
            ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, entitySpawnDropInnerSelect ] -= 1;
         }
         
         print ( "B Button, Drop InnerSelect Change Item Down: " + ScoreCount.debugEntityDropInnerSelect );
         // Setting the timer here also blocks every later check in this same frame, so only the
         // first accepted input in code order takes effect.
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      // --> Add Drop
      if ( Input.GetButtonDown ( "LeftLaser" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         if ( ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, entitySpawnDropInnerSelect ] < 29 )
         {
            ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, entitySpawnDropInnerSelect ] += 1;
         }
         
         print ( "A Button, Drop InnerSelect Change Item Up: " + entitySpawnDropInnerSelect );
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      // --> Subtract Element
      if ( Input.GetButtonDown ( "PowerUpLaser" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         // The element index stays between 0 and 2: this button lowers it and the Y button raises
         // it.
         if ( entitySpawnDropInnerSelect > 0 )
         {
            entitySpawnDropInnerSelect -= 1;
         }
         
         print ( "X Button, Drop InnerSelect Subtract Item: " + entitySpawnDropInnerSelect );
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      // --> Add Element
      if ( Input.GetButtonDown ( "YButton" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         if ( entitySpawnDropInnerSelect < 2 )
         {
            entitySpawnDropInnerSelect += 1;
         }
         
         print ( "Y Button, Drop InnerSelect Add Item: " + entitySpawnDropInnerSelect );
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      // --> Subtract Drop One Rarity
      if ( Input.GetButtonDown ( "Left Bumper" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         // Rarity is stored at fixed element 3 of the selected channel, whatever element is
         // selected, and these two bumpers keep it between 0 and 7.
         if ( ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] > 0 )
         {
            ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] -= 1;
         }
         
         print ( "Entity Drop One Rarity: " + ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] );
         print ( "LB, Drop Select Rarity Decrease: " + ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] );
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      // --> Add Drop One Rarity
      if ( Input.GetButtonDown ( "Right Bumper" ) && debugPauseMenu.debugCPanelSpawnPageThrSelect == 4 && dcpedTimer == 0 )
      {
         if ( ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] < 7 )
         {
            ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] += 1;
         }
         
         print ( "Entity Drop One Rarity: " + ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] );
         print ( "RB, Drop Select Rarity Increase: " + ScoreCount.shipDrops [ entitySpawnDropClass, entitySpawnDropType, entitySpawnDropSpeed, entitySpawnDropNum, 3 ] );
         dcpedTimer = dcpedTimeBetweenInputs;
      }
      
      
      // After an accepted input sets the timer, every check fails until the timer is back at 0.
      // Example: at 0.15 seconds and 60 frames a second, about nine frames pass before the next
      // input. If the timer overshoots below zero, it is set to exactly 0 on the following frame.
      if ( dcpedTimer > 0 )
      {
         dcpedTimer -= Time.deltaTime;
      }
      
      else
      {
         dcpedTimer = 0;
      }
   }
}

/*
 * Shows, as a sprite on this object's SpriteRenderer, the item code stored at element 0 of channel
 * 4 in ScoreCount.shipDrops for the class, type and speed selected in debugEntityDropControl.
 * Start fetches the renderer and sets the empty sprite if none is assigned. Each Update, while
 * ScoreCount.debugEntityClass is nonzero, ChangeEntityDropFivASprite compares the stored code with
 * 0 to 30 and assigns the matching Inspector sprite. The channel and element are fixed, so this
 * view does not follow the channel or element selected in debugEntityDropControl.
 */
using UnityEngine;

public class debugEntityDropFivA : MonoBehaviour
{
   // Normal items
   public Sprite entityDropFivANone;
   /// <summary>
   /// Together with the None sprite above, codes 0 to 5 in the checked cell map to these fields in
   /// declaration order, with None at 0 and Dark Energy at 5.
   /// </summary>
   public Sprite entityDropFivAHealth;
   public Sprite entityDropFivAEnergy;
   public Sprite entityDropFivASuperHealth;
   public Sprite entityDropFivAExtraLife;
   public Sprite entityDropFivADarkEnergy;
   
   // Shields
   public Sprite entityDropFivAForceShield;
   /// <summary>
   /// The shield sprites take codes 6 to 9, starting with Force Shield at 6 and ending with
   /// Absorber at 9.
   /// </summary>
   public Sprite entityDropFivAMegaShield;
   public Sprite entityDropFivAPhaseShield;
   public Sprite entityDropFivAAbsorber;
   
   // Heavens
   public Sprite entityDropFivAFleet;
   /// <summary>
   /// This group takes codes 10 to 17, from Fleet at 10 to Xenon at 17.
   /// </summary>
   public Sprite entityDropFivAShortRange;
   public Sprite entityDropFivAAcute;
   public Sprite entityDropFivAShards;
   public Sprite entityDropFivAFlames;
   public Sprite entityDropFivAGamma;
   public Sprite entityDropFivABlackHole;
   public Sprite entityDropFivAXenon;
   
   // Heaves
   public Sprite entityDropFivAHoming;
   /// <summary>
   /// This group takes codes 18 to 24, from Homing at 18 to Fusion at 24.
   /// </summary>
   public Sprite entityDropFivAHydro;
   public Sprite entityDropFivAMicro;
   public Sprite entityDropFivAHyper;
   public Sprite entityDropFivAKamik;
   public Sprite entityDropFivABursts;
   public Sprite entityDropFivAFusion;
   
   // Times Fivs
   public Sprite entityDropFivAFivHund;
   /// <summary>
   /// The last six sprites take codes 25 to 30, from entityDropFivAFivHund at 25 to
   /// entityDropFivAHundThous at 30.
   /// </summary>
   public Sprite entityDropFivAFivThous;
   public Sprite entityDropFivATenThous;
   public Sprite entityDropFivATwfThous;
   public Sprite entityDropFivAFifThous;
   public Sprite entityDropFivAHundThous;

   /// <summary>
   /// This field is static, so every instance of this component shares one renderer reference. Each
   /// Start overwrites it, so with several instances, all of them set the sprite on the renderer of
   /// whichever one started last.
   /// </summary>
   private static SpriteRenderer entityDropFivASelector;
   

   void Start ( )
   {
      // Unity runs Start before the first Update, so this reference is set before
      // ChangeEntityDropFivASprite writes through it.
      entityDropFivASelector = GetComponent<SpriteRenderer> ( );
      
      // A sprite already assigned in the scene is kept; only an empty renderer starts with the
      // None sprite.
      if ( entityDropFivASelector.sprite == null )
      {
         entityDropFivASelector.sprite = entityDropFivANone;
      }
   }


   void Update ( )
   {
      // The gate reads ScoreCount.debugEntityClass, while the indices in the lookup come from
      // debugEntityDropControl. While the class is 0 the lookup is skipped and the sprite stays as
      // last set.
      if ( ScoreCount.debugEntityClass != 0 )
      {
         ChangeEntityDropFivASprite ( );
      }
   }
   
   
   /// <summary>
   /// Each check reads the same cell again and compares it with one code. At most one check
   /// matches, so their order does not change the result. A code outside 0 to 30 matches nothing
   /// and the previous sprite stays; a code of 31, for example, keeps whatever was shown before.
   /// </summary>
   void ChangeEntityDropFivASprite ( )
   {
      // None
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 0 )
      {
         // Code 0 stands for an empty cell and shows the None sprite. Lowering the cell in
         // debugEntityDropControl stops at 0, so this is the lowest code it can produce.
         entityDropFivASelector.sprite = entityDropFivANone;
      }
      
      // Health
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 1 )
      {
         entityDropFivASelector.sprite = entityDropFivAHealth;
      }
      
      // Energy
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 2 )
      {
         entityDropFivASelector.sprite = entityDropFivAEnergy;
      }
      
      // SuperHealth
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 3 )
      {
         entityDropFivASelector.sprite = entityDropFivASuperHealth;
      }
      
      // ExtraLife
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 4 )
      {
         entityDropFivASelector.sprite = entityDropFivAExtraLife;
      }
      
      // Dark Energy
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 5 )
      {
         entityDropFivASelector.sprite = entityDropFivADarkEnergy;
      }
      
      // Force Shield
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 6 )
      {
         // The shield group begins at code 6. When channel 4 and element 0 are selected in
         // debugEntityDropControl, one raise from 5 switches this view from Dark Energy to Force
         // Shield on the next frame.
         entityDropFivASelector.sprite = entityDropFivAForceShield;
      }
      
      // Mega Shield
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 7 )
      {
         entityDropFivASelector.sprite = entityDropFivAMegaShield;
      }
      
      // Phase Shield
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 8 )
      {
         entityDropFivASelector.sprite = entityDropFivAPhaseShield;
      }
      
      // Absorber
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 9 )
      {
         entityDropFivASelector.sprite = entityDropFivAAbsorber;
      }
      
      // Fleet
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 10 )
      {
         // Codes 10 to 17 form the next group. A stored 13, for example, passes every earlier
         // check and lands on the Shards check.
         entityDropFivASelector.sprite = entityDropFivAFleet;
      }
      
      // Short Range
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 11 )
      {
         entityDropFivASelector.sprite = entityDropFivAShortRange;
      }
      
      // Acute
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 12 )
      {
         entityDropFivASelector.sprite = entityDropFivAAcute;
      }
      
      // Shards
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 13 )
      {
         entityDropFivASelector.sprite = entityDropFivAShards;
      }
      
      // Flames
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 14 )
      {
         entityDropFivASelector.sprite = entityDropFivAFlames;
      }
      
      // Gamma
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 15 )
      {
         entityDropFivASelector.sprite = entityDropFivAGamma;
      }
      
      // Black Hole
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 16 )
      {
         entityDropFivASelector.sprite = entityDropFivABlackHole;
      }
      
      // Xenon
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 17 )
      {
         entityDropFivASelector.sprite = entityDropFivAXenon;
      }
      
      // Homing
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 18 )
      {
         // Codes 18 to 24 form the next group. Each needs its own exact match, because no range
         // test is used.
         entityDropFivASelector.sprite = entityDropFivAHoming;
      }
      
      // Hydro
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 19 )
      {
         entityDropFivASelector.sprite = entityDropFivAHydro;
      }
      
      // Micro
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 20 )
      {
         entityDropFivASelector.sprite = entityDropFivAMicro;
      }
      
      // Hyper
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 21 )
      {
         entityDropFivASelector.sprite = entityDropFivAHyper;
      }
      
      // Kamik
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 22 )
      {
         entityDropFivASelector.sprite = entityDropFivAKamik;
      }
      
      // Bursts
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 23 )
      {
         entityDropFivASelector.sprite = entityDropFivABursts;
      }
      
      // Fusion
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 24 )
      {
         entityDropFivASelector.sprite = entityDropFivAFusion;
      }
      
      // Fiv Hund
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 25 )
      {
         // Codes 25 to 30 form the last group, checked in ascending order like the rest.
         entityDropFivASelector.sprite = entityDropFivAFivHund;
      }
      
      // Fiv Thous
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 26 )
      {
         entityDropFivASelector.sprite = entityDropFivAFivThous;
      }
      
      // Ten Thous
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 27 )
      {
         entityDropFivASelector.sprite = entityDropFivATenThous;
      }
      
      // Twf Thous
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 28 )
      {
         entityDropFivASelector.sprite = entityDropFivATwfThous;
      }
      
      // Fif Thous
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 29 )
      {
         entityDropFivASelector.sprite = entityDropFivAFifThous;
      }
      
      // Hund Thous
      if ( ScoreCount.shipDrops [ debugEntityDropControl.entitySpawnDropClass, debugEntityDropControl.entitySpawnDropType, debugEntityDropControl.entitySpawnDropSpeed, 4, 0 ] == 30 )
      {
         // Code 30 is the highest code checked. Nothing above it assigns a sprite, so larger
         // values leave the renderer unchanged.
         entityDropFivASelector.sprite = entityDropFivAHundThous;
      }
   }
}

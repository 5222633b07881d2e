/*
 * Shows the tens digit of a debug entity's damage value as a sprite on this object's
 * SpriteRenderer. Start and Update each pick the damage source from ScoreCount's debug selection:
 * a nonzero class reads the esDamage table, and class 0 reads one of seven named damage fields
 * chosen by type. The value is split into a ones digit and a tens value that is a multiple of ten.
 * Every frame, Update passes the tens value to ChangeEntityDamageTensSprite, so the sprite follows
 * changes to the selection or to the damage values while the scene runs.
 */
using UnityEngine;

public class debugEntityDamageTens : MonoBehaviour
{
   /// <summary>
   /// Sprites for tens digits 0 to 9, assigned in the Inspector. ChangeEntityDamageTensSprite picks
   /// one by matching entityDamageTens against 0, 10, 20 and so on up to 90.
   /// </summary>
   public Sprite entityDamageTensZer;
   public Sprite entityDamageTensOne;
   public Sprite entityDamageTensTwo;
   public Sprite entityDamageTensThr;
   public Sprite entityDamageTensFor;
   public Sprite entityDamageTensFiv;
   public Sprite entityDamageTensSix;
   public Sprite entityDamageTensSev;
   public Sprite entityDamageTensEig;
   public Sprite entityDamageTensNin;
   
   private SpriteRenderer entityDamageTensSelector;
   
   /// <summary>
   /// Digits of the current damage value. entityDamageTens holds the tens digit times ten, for
   /// example 40 for a damage of 47, not 4.
   /// </summary>
   private int entityDamageOnes;
   private int entityDamageTens;
   
   /// <summary>
   /// Zero-based type and class indices that Update uses to index esDamage. Speed is used as
   /// stored, with no offset.
   /// </summary>
   private int entityType;
   private int entityClass;
   private int entitySpeed;


   void Start ( )
   {
      // A nonzero debug class selects the esDamage table. Type and class are one-based there,
      // hence the minus one, while speed is already an index.
      if ( ScoreCount.debugEntityClass != 0 )
      {
         entityDamageOnes = ScoreCount.esDamage [ ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed ] % 10;
         // Worked example: a damage of 147 gives 147 % 100 = 47, minus the ones digit 7, so tens
         // is 40. Hundreds and above are dropped.
         entityDamageTens = ( ScoreCount.esDamage [ ScoreCount.debugEntityType - 1, ScoreCount.debugEntityClass - 1, ScoreCount.debugEntitySpeed ] % 100 ) - entityDamageOnes;
      }
      
      // Class 0 reads a separate damage field for each type. Types outside 1 to 7 match no branch,
      // and the digits keep their previous values, which are zero on a fresh component.
      if ( ScoreCount.debugEntityClass == 0 )
      {
         if ( ScoreCount.debugEntityType == 1 )
         {
            entityDamageOnes = ScoreCount.adsGreenDamage % 10;
            entityDamageTens = ( ScoreCount.adsGreenDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 2 )
         {
            entityDamageOnes = ScoreCount.adfRedDamage % 10;
            entityDamageTens = ( ScoreCount.adfRedDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 3 )
         {
            entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
            entityDamageTens = ( ScoreCount.aisOrangeDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 4 )
         {
            entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
            entityDamageTens = ( ScoreCount.aifOrangeDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 5 )
         {
            entityDamageOnes = ScoreCount.adsIceDamage % 10;
            entityDamageTens = ( ScoreCount.adsIceDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 6 )
         {
            entityDamageOnes = ScoreCount.adfIceDamage % 10;
            entityDamageTens = ( ScoreCount.adfIceDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 7 )
         {
            entityDamageOnes = ScoreCount.adsXenonDamage % 10;
            entityDamageTens = ( ScoreCount.adsXenonDamage % 100 ) - entityDamageOnes;
         }
      }
      
      // The renderer is fetched here and reused by every Update, so the object needs a
      // SpriteRenderer. Unity runs Start before the first Update, so it is in place before
      // ChangeEntityDamageTensSprite uses it.
      entityDamageTensSelector = GetComponent<SpriteRenderer> ( );
      
      // Only a missing sprite is replaced here. Start does not apply the computed tens digit; that
      // first shows on the first Update.
      if ( entityDamageTensSelector.sprite == null )
      {
         entityDamageTensSelector.sprite = entityDamageTensZer;
      }
   }


	void Update ( )
   {
      // The indices are recomputed each frame, so a changed debug selection is picked up without
      // restarting the component.
      entityType = ScoreCount.debugEntityType - 1;
      entityClass = ScoreCount.debugEntityClass - 1;
      entitySpeed = ScoreCount.debugEntitySpeed;
      
      if ( ScoreCount.debugEntityClass != 0 )
      {
         entityDamageOnes = ScoreCount.esDamage [ entityType, entityClass, entitySpeed ] % 10;
         entityDamageTens = ( ScoreCount.esDamage [ entityType, entityClass, entitySpeed ] % 100 ) - entityDamageOnes;
      }
      
      if ( ScoreCount.debugEntityClass == 0 )
      {
         if ( ScoreCount.debugEntityType == 1 )
         {
            entityDamageOnes = ScoreCount.adsGreenDamage % 10;
            entityDamageTens = ( ScoreCount.adsGreenDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 2 )
         {
            entityDamageOnes = ScoreCount.adfRedDamage % 10;
            entityDamageTens = ( ScoreCount.adfRedDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 3 )
         {
            entityDamageOnes = ScoreCount.aisOrangeDamage % 10;
            entityDamageTens = ( ScoreCount.aisOrangeDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 4 )
         {
            entityDamageOnes = ScoreCount.aifOrangeDamage % 10;
            entityDamageTens = ( ScoreCount.aifOrangeDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 5 )
         {
            entityDamageOnes = ScoreCount.adsIceDamage % 10;
            entityDamageTens = ( ScoreCount.adsIceDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 6 )
         {
            entityDamageOnes = ScoreCount.adfIceDamage % 10;
            entityDamageTens = ( ScoreCount.adfIceDamage % 100 ) - entityDamageOnes;
         }
         
         if ( ScoreCount.debugEntityType == 7 )
         {
            entityDamageOnes = ScoreCount.adsXenonDamage % 10;
            entityDamageTens = ( ScoreCount.adsXenonDamage % 100 ) - entityDamageOnes;
         }
      }
      
      
      ChangeEntityDamageTensSprite ( );
   }
   
   
   /// <summary>
   /// Maps the tens value to its sprite with independent checks. Only exact multiples of ten from 0
   /// to 90 match, and for non-negative damage the modulo keeps the value below 100, so exactly one
   /// branch fires. Any other value leaves the current sprite in place.
   /// </summary>
   void ChangeEntityDamageTensSprite ( )
   {
      if ( entityDamageTens == 0 )
      {
         entityDamageTensSelector.sprite = entityDamageTensZer;
      }
      
      if ( entityDamageTens == 10 )
      {
         entityDamageTensSelector.sprite = entityDamageTensOne;
      }
      
      if ( entityDamageTens == 20 )
      {
         entityDamageTensSelector.sprite = entityDamageTensTwo;
      }
      
      if ( entityDamageTens == 30 )
      {
         entityDamageTensSelector.sprite = entityDamageTensThr;
      }
      
      if ( entityDamageTens == 40 )
      {
         entityDamageTensSelector.sprite = entityDamageTensFor;
      }
      
      if ( entityDamageTens == 50 )
      {
         entityDamageTensSelector.sprite = entityDamageTensFiv;
      }
      
      if ( entityDamageTens == 60 )
      {
         entityDamageTensSelector.sprite = entityDamageTensSix;
      }
      
      if ( entityDamageTens == 70 )
      {
         entityDamageTensSelector.sprite = entityDamageTensSev;
      }
      
      if ( entityDamageTens == 80 )
      {
         entityDamageTensSelector.sprite = entityDamageTensEig;
      }
      
      if ( entityDamageTens == 90 )
      {
         entityDamageTensSelector.sprite = entityDamageTensNin;
      }
   }
}

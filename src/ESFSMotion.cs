/*
 * Moves an enemy ship along its own negative right axis each frame and works out how to damage,
 * score and destroy it when a weapon or the player touches it. Update caches the ship's position
 * and its XY distance to the player's static coordinates. OnTriggerEnter reads those cached
 * values: it picks a block by the tag of the object that entered, then a branch by this ship's own
 * tag. A kill adds points to ScoreCount's static counters, spawns explosion prefabs loaded from
 * Resources at the cached position, may roll an item-box drop and destroys the ship. The
 * GreenLaser, GreenLaserCircle and Acute kills go through RuleofDeath, which spawns the large hot
 * explosion and destroys the ship.
 */
using UnityEngine;

/// <summary>
/// Unity calls Start once before the first Update, then Update once per frame, and OnTriggerEnter
/// whenever a trigger overlap with another collider begins. All behaviour is keyed on two tag
/// strings: the tag of the entering collider picks the weapon, and this object's own tag picks the
/// ship type's damage result, score and drop.
/// </summary>
public class ESFSMotion : MonoBehaviour
{
 #region Variables
       /// <summary>
       /// The position is copied into these three fields at the start of Update, before the move,
       /// so they hold the pre-move position of the latest frame. Every explosion and item box in
       /// OnTriggerEnter and RuleofDeath is spawned at this point.
       /// </summary>
       public float fsXpos;
       public float fsYpos;
       public float fsZpos;
       /// <summary>
       /// Distance moved per Update call along -transform.right. It is not scaled by
       /// Time.deltaTime, so the distance covered per second is fsmovement times the frame rate: at
       /// 60 frames per second the default 0.1 gives 6 units per second.
       /// </summary>
       public float  fsmovement=.1f;
       /// <summary>
       /// Each Instantiate result is stored here and replaces the previous reference. The spawned
       /// explosion lives on in the scene on its own, whatever later happens to this field.
       /// </summary>
       public GameObject smallExplosion;
       /// <summary>
       /// Assigned both by the GreenLaserCircle contact effect and by RuleofDeath, so after a
       /// circle kill it holds the second of the two spawned explosions.
       /// </summary>
       public GameObject largeExplosionHot;
       /// <summary>
       /// Receives the black-hole item box from the ESFSDark branches. The item boxes from every
       /// other ship tag are stored in dropFour.
       /// </summary>
       public GameObject dropOne;
       public GameObject dropTwo;
       public GameObject dropThree;
       public GameObject dropFour;
       public GameObject dropFive;
       public GameObject dropSix;
       public GameObject dropSeven;
       public GameObject dropEight;
       /// <summary>
       /// Hit points. The value is 1 unless Start raises it to 3 for ESFSBlue, and afterwards it
       /// only goes down, so it never exceeds 3. Most weapon branches treat 0 or less as death.
       /// GreenLaser and GreenLaserCircle treat exactly 1 as death, and Acute treats 3 or less as
       /// death.
       /// </summary>
       private int fsHealth=1;
       /// <summary>
       /// The Euclidean distance in the XY plane from the cached ship position to
       /// PlayerControl.playerXpos and playerYpos. Update recomputes it every frame, and the
       /// Micronova, HypernovaNova and SelfDestructNova damage formulas read it through the integer
       /// copy below.
       /// </summary>
       public float fsPlayerDistance;
       /// <summary>
       /// The cast truncates toward zero, so a distance of 7.8 becomes 7. Because of this, each
       /// whole unit of distance is one step in the nova damage falloff.
       /// </summary>
       public int fsPlayerDistanceInt;
#endregion

#region Methods
    /// <summary>
    /// The tag is read only here, so changing the tag after Start leaves the starting health
    /// unchanged. Only ESFSBlue gets extra health. Every other tag, including the EMFS tags that
    /// RuleofDeath checks, keeps the field default of 1.
    /// </summary>
    void Start () 
    {
	    if (gameObject.tag=="ESFSBlue") fsHealth=3;
    }

    void Update () 
    {
        // The position is cached before the move below, so fsXpos lags the transform by one step
        // of fsmovement. Spawns made in OnTriggerEnter appear where the ship was before this
        // frame's move.
        fsXpos = transform.position.x;
        fsYpos = transform.position.y;
        fsZpos = transform.position.z;
        // The move follows the object's own right axis, so a ship rotated in the scene travels
        // along its rotated direction rather than straight along world -X.
        transform.position+= -transform.right * fsmovement;
        // The test uses the cached pre-move x. A ship at x = -4.95 moves to -5.05 this frame and
        // is destroyed on the next frame, when the cached value falls below -5. Destroy is
        // deferred to the end of the frame, so the distance lines below still run.
        if (fsXpos < -5) Destroy(gameObject);
        // Only X and Y count, and a Z difference is ignored. For example, a ship cached at (10, 4)
        // with the player at (2, -2) gives sqrt(8² + 6²) = sqrt(64 + 36) = 10.
        fsPlayerDistance=Mathf.Sqrt(Mathf.Pow(fsXpos-PlayerControl.playerXpos,2)+
	                                     Mathf.Pow(fsYpos-PlayerControl.playerYpos,2));
	    fsPlayerDistanceInt=(int)fsPlayerDistance;
    }

    /// <summary>
    /// Dispatches on the tag of the collider that entered. The weapon blocks are separate if
    /// statements, but a collider has one tag, so only one block matches per call. Inside a block,
    /// the ship's own tag picks the branch. Ship tags with no branch in a block are not damaged by
    /// that weapon. Destroy calls are deferred, so the rest of this method still runs after a kill
    /// in the same call.
    /// </summary>
    void OnTriggerEnter(Collider other)
    {
        // Touching the player only prints a console message. This method applies no damage, score
        // or destruction for that contact.
        if (other.tag=="Player") 
        {
        print ("ShipsCollide!");
        }

        // This block uses a threshold of 1 instead of 0. Health above 1 is lowered first, then a
        // value of exactly 1 means death. A 1-health ship dies on its first hit without being
        // decremented. A blue ship goes from 3 to 2 and survives, then from 2 to 1 and dies on the
        // second hit.
        if (other.tag=="GreenLaser")
        {
        if (fsHealth>1) fsHealth-=1;
        if (fsHealth==1)
        {
         // Health is set to 0 before scoring, so a second GreenLaser contact before the deferred
         // Destroy fails both tests: 0 is not above 1 and not equal to 1. No more points are
         // added.
         fsHealth=0;
        // The points for each tag are split across ScoreCount's Thousands, Hundreds, Tens and Ones
        // fields. ESFSDark, for example, adds 100 to Hundreds and 50 to Tens. Tags not listed here
        // score nothing on this kill, but they still reach RuleofDeath below.
        if (gameObject.tag=="ESFSDark") 	{ScoreCount.Hundreds+=100; ScoreCount.Tens+=50;}
        if (gameObject.tag=="ESFSBlue")	    {ScoreCount.Thousands+=1000;}
        if (gameObject.tag=="ESFSYellowRed"){ScoreCount.Hundreds+=300; ScoreCount.Tens+=50;}
        if (gameObject.tag=="ESFSBrown")    {ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;}
        if (gameObject.tag=="ESFSWhite")    {ScoreCount.Hundreds+=100; ScoreCount.Tens+=50;}
        if (gameObject.tag=="ESFSYellow")   {ScoreCount.Hundreds+=700; ScoreCount.Tens+=50;}
        if (gameObject.tag=="ESFSIcicle")   {ScoreCount.Hundreds+=900;}
        if (gameObject.tag=="ESFSXenon")    {ScoreCount.Hundreds+=900;}
        if (gameObject.tag=="ESFSHydrochloric"){ScoreCount.Hundreds+=400;}
        // Micronova and Hypernova ships are the only tags in this table that add to all four
        // counters. For example, Micronova adds 1000, 100, 20 and 5.
        if (gameObject.tag=="ESFSMicronova"){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=100;
            ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
        if (gameObject.tag=="ESFSHypernova"){ScoreCount.Thousands+=1000; ScoreCount.Hundreds+=200;
            ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
        if (gameObject.tag=="ESFSSelfDestruct")ScoreCount.Thousands+=3000;
        // RuleofDeath ends by spawning the large hot explosion at the cached position and
        // destroying this ship. This path spawns no small explosion.
        RuleofDeath();
        }

        // This line sits outside the kill check, so the laser object is removed on every contact,
        // whether or not the ship died.
        Destroy(other.gameObject);
        }

        // Uses the same threshold logic and the same score table as GreenLaser. The large hot
        // explosion is spawned on every contact, before the damage step, and the circle object is
        // not destroyed here. A killed ship therefore gets a second large explosion from
        // RuleofDeath.
        if (other.tag=="GreenLaserCircle")
        {
        // Resources.Load runs again on every spawn. The result is cast with "as", so an asset at
        // this path that isn't a GameObject would leave the field null instead of throwing at the
        // cast.
        largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (fsHealth>1) fsHealth-=1;
        if (fsHealth==1)
        {
         fsHealth=0;
         if (gameObject.tag=="ESFSDark") {ScoreCount.Hundreds+=100; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSBlue") {ScoreCount.Thousands+=1000;}
         if (gameObject.tag=="ESFSYellowRed") {ScoreCount.Hundreds+=300; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSBrown") {ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;}
         if (gameObject.tag=="ESFSWhite") {ScoreCount.Hundreds+=100; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSYellow") {ScoreCount.Hundreds+=700; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSIcicle") {ScoreCount.Hundreds+=900;}
         if (gameObject.tag=="ESFSXenon")  {ScoreCount.Hundreds+=900;}
         if (gameObject.tag=="ESFSHydrochloric"){ScoreCount.Hundreds+=400;}
         if (gameObject.tag=="ESFSMicronova"){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=100;
             ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         if (gameObject.tag=="ESFSHypernova"){ScoreCount.Thousands+=1000; ScoreCount.Hundreds+=200;
             ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         if (gameObject.tag=="ESFSSelfDestruct") ScoreCount.Thousands+=3000;
         RuleofDeath();
        }
        }

        // Health starts at 1 or 3 and only decreases, so every Acute contact reaches the branch
        // for 3 or less and kills in one hit for any ship tag, blue included.
        if (other.tag=="Acute")
        {
        if (fsHealth>3) fsHealth-=3;
        if (fsHealth<=3)
        {
         fsHealth=0;
         if (gameObject.tag=="ESFSDark") 	{ScoreCount.Hundreds+=200; }
         // Acute rewards are a separate table from the laser table. A blue ship gives 1000 to
         // Thousands, 200 to Hundreds and 50 to Tens here, against 1000 to Thousands alone from a
         // laser kill.
         if (gameObject.tag=="ESFSBlue")	    {ScoreCount.Thousands+=1000; ScoreCount.Hundreds+= 200; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSYellowRed"){ScoreCount.Hundreds+=400; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSBrown")    {ScoreCount.Thousands+=2000;}
         if (gameObject.tag=="ESFSWhite")    {ScoreCount.Hundreds+=200;}
         if (gameObject.tag=="ESFSYellow")   {ScoreCount.Hundreds+=900; ScoreCount.Tens+=50;}
         if (gameObject.tag=="ESFSIcicle")   {ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=100;
             ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         if (gameObject.tag=="ESFSXenon")    {ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=100;
             ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         if (gameObject.tag=="ESFSHydrochloric"){ScoreCount.Hundreds+=500;}
         if (gameObject.tag=="ESFSMicronova"){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=400;
             ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         if (gameObject.tag=="ESFSHypernova"){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=600;}
         // SelfDestruct ships give the largest Acute reward: 3000, 700 and 50 across three
         // counters.
         if (gameObject.tag=="ESFSSelfDestruct"){ScoreCount.Thousands+=3000;ScoreCount.Hundreds+=700;
            ScoreCount.Tens+=50;}
         RuleofDeath();
        }
        // Only a blue ship uses up the Acute projectile. Against every other tag the projectile is
        // left in place after the kill.
        if (gameObject.tag=="ESFSBlue") Destroy(other.gameObject);
        }

        // Shards are handled per ship tag. ESFSYellow, ESFSHydrochloric, ESFSMicronova,
        // ESFSHypernova, ESFSSelfDestruct and the EMFS tags have no branch here, so a shard passes
        // them with no damage and is not destroyed.
        if (other.tag=="Shards")
        {
        if (gameObject.tag=="ESFSDark" )
        {
        // The shard is destroyed before the health check. Each shard removes 4, and health is at
        // most 3, so a single shard always brings health to 0 or below. For example, blue goes
        // from 3 to -1.
        Destroy(other.gameObject);
        // The guard skips the subtraction once health is already 0 or less, so a second contact
        // before the deferred Destroy doesn't push health further down.
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Random.Range with int arguments leaves out the upper bound, so this draws 1 to 199. The
         // black-hole item box drops only when the draw is 197, a chance of 1 in 199.
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // The loop makes exactly one pass and adds 200 to Hundreds. Dark ships score only through
         // Hundreds on a shard kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;}
         // Destroy takes effect at the end of the frame. The tag checks that follow still run, but
         // they compare against other ship tags and do nothing for this ship.
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        Destroy(other.gameObject);
        // A blue ship's 3 health drops to -1 on one shard, so even the tougher tag dies to a
        // single shard.
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=1000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // The draw is 1 to 6, and a result of 4 drops an Acute item box, a chance of 1 in 6. The
         // same 1-in-6 pattern is used for the Brown, YellowRed, Xenon and Icicle drops.
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         // A Brown shard kill adds 2000 to Thousands, 200 to Hundreds and 50 to Tens, then rolls 1
         // in 6 for a Gamma item box.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         // A YellowRed shard kill adds 500, 20 and 5 to Hundreds, Tens and Ones, then rolls 1 in 6
         // for a Flames item box.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Range(1,30) yields 1 to 29, so the Life item box appears only on 15, a chance of 1 in
         // 29. That is rarer than the 1-in-6 drops of the other tags.
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         // Xenon and Icicle ships give the same shard reward, 1000, 300 and 50. They differ only
         // in the item box they may drop: Xenon or Shards.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=4;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // A small explosion spawns on every Flames contact, before any damage, and the flame
        // object is never destroyed in this block, so it is free to touch more ships.
        if (other.tag=="Flames")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        // Each contact removes 3, so both 1-health ships and blue ships (3 to 0) reach the death
        // check on the first contact.
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // A Dark ship spawns a second small explosion when it dies. Every other tag also spawns
         // one inside its own kill branch, so a Flames kill shows two small explosions.
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark ships get 200, 20 and 5 from Flames, against only 200 from Shards.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // A blue Flames kill gives 1000 to Thousands and 500 to Hundreds, and can drop the Acute
         // box.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // The Brown Flames reward matches its shard reward of 2000, 200 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // The White Flames reward of 200, 20 and 5 is the same as its shard reward, and the Life
         // box keeps its 1-in-29 chance.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // Xenon and Icicle Flames kills both add 1000, 300 and 50, the same as their shard kills.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Each contact subtracts 1000, far above the maximum health of 3, so every ship tag with a
        // branch dies on the first contact. The Gamma object itself is left in place.
        if (other.tag=="Gamma")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        // For a Dark ship, 1 - 1000 = -999, which passes the death test at once.
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // A Dark ship gives 400 to Hundreds and 50 to Tens on a Gamma kill, double the Hundreds
         // of a shard kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=400;ScoreCount.Tens+=50;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         // A blue ship gives a flat 3000 to Thousands from Gamma, with no other counters touched.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=3000;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);
         if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         // Brown gives the largest Gamma reward: 4000 to Thousands and 500 to Hundreds.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=4000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         // YellowRed gives 1000 to Thousands and 50 to Tens here, with nothing added to Hundreds.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=400;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         // Xenon and Icicle Gamma kills both add 2000 and 700, then roll their own 1-in-6 item
         // box.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=700;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=1000;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=700;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // This block has no health check: every ship tag with a branch is killed outright,
        // whatever its health. The extra inner braces only group statements. Unlisted tags such as
        // ESFSYellow are not affected.
        if (other.tag=="BlackHole")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // A Dark BlackHole kill gives 700 to Hundreds and 50 to Tens.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        {
         // A blue BlackHole kill gives a flat 5000 to Thousands.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=5000;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        {
         // A Brown BlackHole kill gives 7000 and 500, the largest reward in this block.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=7000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        {
         // YellowRed gets 1000, 700 and 50 across three counters, and a 1-in-6 Flames box.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        {
         // White gets 700 and 50, and keeps its 1-in-29 Life box roll.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        {
         // Xenon and Icicle share a 4000 plus 500 reward here.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=4000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=4000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Each contact deals 2 and uses up the projectile. A 1-health ship dies at once. A blue
        // ship goes from 3 to 1 and needs a second XenonOne hit (1 to -1) before it dies.
        if (other.tag=="XenonOne")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        // The projectile is destroyed before damage, so it is consumed even when a blue ship
        // survives the first hit.
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // A Dark XenonOne kill gives 300 to Hundreds only.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=300;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         // A blue ship gives 2000 to Thousands once its second XenonOne hit lands.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         // Brown gives a flat 3000 to Thousands.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=3000;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         // YellowRed gives 700 to Hundreds only.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=700;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=300;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         // Xenon and Icicle both give 1000 plus 800 here.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=800;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSIcicle" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=2;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=800;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Each contact deals 1 and uses up the projectile. A blue ship needs three contacts (3, 2,
        // 1, 0) before its kill branch runs, and each earlier contact uses up a projectile without
        // a kill.
        if (other.tag=="XenonTwo")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        Destroy(other.gameObject);
        // A 1-health ship drops to 0 on the first contact and reaches the death test.
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark, White and YellowRed XenonTwo rewards match their Flames rewards.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         // A blue XenonTwo kill gives 1000 and 500, the same as its Flames reward.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         // Xenon and Icicle give 1000, 300 and 50 here, matching their Shards and Flames rewards.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=1;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);
         if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Each contact deals 3 and destroys the homing projectile, so blue ships (3 to 0) and
        // 1-health ships all die on the first hit.
        if (other.tag=="Homing")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark gives 200, 70 and 5 across Hundreds, Tens and Ones on a Homing kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // Blue gives 1000, 700 and 50 across three counters.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // Brown gives 2000, 700 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=700; ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // YellowRed gives 600, 20 and 5.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=600;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         // Xenon and Icicle Homing kills add to all four counters: 1000, 500, 70 and 5.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSIcicle" )
        {
        Destroy(other.gameObject);
        if (fsHealth>0) fsHealth-=3;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Damage falls off with the ship's truncated distance from the player, not from the
        // micronova object: max(0, (20 - d) * 100 / 20), in integer arithmetic. A distance of 7
        // gives 13 * 100 / 20 = 65. A distance of 19 gives 5. A distance of 20 or more gives 0, so
        // far ships are left untouched. The micronova object is not destroyed here.
        if (other.tag=="Micronova")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        // Multiplying before dividing means each unit of distance is worth exactly 5 health.
        // Mathf.Max with int arguments returns an int, so no float conversion is needed before the
        // subtraction.
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        // Because any distance under 20 gives at least 5 damage, every ship within range dies. One
        // at 20 or beyond keeps its health and this branch does nothing.
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         // A blue Micronova kill matches its Homing reward of 1000, 700 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         // Brown gives 2000, 700 and 50 here as well.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000; ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         // YellowRed gives 600, 20 and 5.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=600;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);
         if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=70; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         // Xenon and Icicle give 1000, 500, 70 and 5.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*100/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);
         if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Uses the same falloff with 200 in place of 100, which is 10 health per unit of distance.
        // A distance of 15 gives 5 * 200 / 20 = 50. A distance of 20 or more deals nothing.
        if (other.tag=="HypernovaNova")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        // Even at a distance of 19, the lowest nonzero case, this deals 10, enough to kill any
        // ship here.
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark gives 500, 20 and 5 on a HypernovaNova kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         // Blue gives 3000 and 500.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=3000; ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);;
        if (fsHealth<=0)
        {
         // Brown gives 5000, 200 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=5000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         // YellowRed is the one tag here that adds to all four counters: 1000, 200, 70 and 5.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=70; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=3000;ScoreCount.Hundreds+=100;ScoreCount.Hundreds+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*200/20);
        if (fsHealth<=0)
        {
         // Icicle gives 3000, 100 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=3000;ScoreCount.Hundreds+=100;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);
         if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Deals a flat 30 whatever the distance, so every listed ship tag dies on the first
        // contact. The glow object is not destroyed here.
        if (other.tag=="HypernovaGlow")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark gives 400, 20 and 5 on a HypernovaGlow kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=400;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         // Blue gives 2000, 700 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=700; ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         // Brown gives 5000, 200 and 50, the same as its HypernovaNova reward.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=5000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);
         if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         // YellowRed gives 900, 70 and 5.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=900;ScoreCount.Tens+=70;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=400;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         // Xenon and Icicle add to all four counters here: 2000, 400, 70 and 5.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=400;ScoreCount.Tens+=70; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=30;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=400;ScoreCount.Tens+=70; ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Uses the same falloff at 500 per 20, which is 25 health per unit of distance. A distance
        // of 19 still deals 25, and a distance of 0 deals 500. A distance of 20 or more deals 0,
        // so out-of-range ships survive.
        if (other.tag=="SelfDestructNova")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark gives 700 and 50, the same as its BlackHole reward.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         // Blue gives a flat 5000 to Thousands.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=5000;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         // Brown gives 7000 and 500, which matches its BlackHole reward.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=7000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=700;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         // Xenon and Icicle give 4000 and 500 here.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=4000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-=Mathf.Max(0,(20-fsPlayerDistanceInt)*500/20);
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=4000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }

        // Deals a flat 5, more than any ship's health, so every listed tag dies on the first
        // contact. The fireball is not destroyed here and the small explosion spawns before any
        // damage.
        if (other.tag=="Fireballs")
        {
        smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
        if (gameObject.tag=="ESFSDark" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int dark=Random.Range(1,200);
         if (dark==197)
         dropOne = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_BlackHole"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         // Dark gives 200, 20 and 5 on a Fireballs kill.
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBlue" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         // Blue gives 1000 and 500.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=500;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int blue=Random.Range(1,7);if (blue==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Acute"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSBrown" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         // Brown gives 2000, 200 and 50.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=2000;ScoreCount.Hundreds+=200;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int brown=Random.Range(1,7);if (brown==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Gamma"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSYellowRed" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=500;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int yellowred=Random.Range(1,7);if (yellowred==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Flames"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSWhite" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Hundreds+=200;ScoreCount.Tens+=20;ScoreCount.Ones+=5;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int white=Random.Range(1,30);if (white==15)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Life"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        if (gameObject.tag=="ESFSXenon" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         // Xenon and Icicle give 1000, 300 and 50, the same as their Shards rewards.
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int xenon=Random.Range(1,7);if (xenon==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Xenon"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }

        if (gameObject.tag=="ESFSIcicle" )
        {
        if (fsHealth>0) fsHealth-= 5;
        if (fsHealth<=0)
        {
         for (int i=0;i<1;i++){ScoreCount.Thousands+=1000;ScoreCount.Hundreds+=300;ScoreCount.Tens+=50;}
         smallExplosion = Instantiate(Resources.Load("Prefabs/Miscellaneous/SmallExplosion"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         int ice=Random.Range(1,7);if (ice==4)
         dropFour = Instantiate(Resources.Load("Prefabs/ItemBoxes/ItemBox_Shards"),
         new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
         Destroy(gameObject);
        }
        }
        }
    }

    /// <summary>
    /// This is the shared kill path for GreenLaser, GreenLaserCircle and Acute. The caller has
    /// already set health to 0 and added the points before calling it. It ends with the spawn and
    /// destroy at the bottom.
    /// </summary>
    void RuleofDeath()
    {
    if (gameObject.tag=="ESFSDark")
    {int dark=Random.Range(1,200);
    if (dark==197)
    {
    }
    }
    if (gameObject.tag=="ESFSBlue")
    {int blue=Random.Range(1,7);
    if (blue==4)
    {
    }
    }
    if (gameObject.tag=="ESFSYellowRed")
    {int yellowred=Random.Range(1,7);
    if (yellowred==4)
    {
    }
    }
    if (gameObject.tag=="ESFSBrown")
    {int brown=Random.Range(1,7);
    if (brown==4)
    {
    }
    }
    if (gameObject.tag=="ESFSWhite")
    {int white=Random.Range(1,30);
    if (white==15)
    {
    }
    }
    if (gameObject.tag=="ESFSIcicle")
    {int ice=Random.Range(1,7);
    if (ice==4)
    {
    }
    }
    if (gameObject.tag=="ESFSXenon")
    {int xenon=Random.Range(1,7);
    if (xenon==4)
    {
    }
    }
    if (gameObject.tag=="ESFSYellow")
    {int yellow=Random.Range(1,7);
    if (yellow==4)
    {
    }
    }
    if (gameObject.tag=="ESFSHydrochloric")
    {int hydrochloric=Random.Range(1,7);
    if (hydrochloric==4)
    {
    }
    }
    if (gameObject.tag=="ESFSMicronova")
    {int micronova=Random.Range(1,7);
    if (micronova==4)
    {
    }
    }
    if (gameObject.tag=="ESFSHypernova")
    {int hypernova=Random.Range(1,7);
    if (hypernova==4)
    {
    }
    }
    if (gameObject.tag=="ESFSSelfDestruct")
    {int selfDestruct=Random.Range(1,7);
    if (selfDestruct==4)
    {
    }
    }
    if (gameObject.tag=="EMFSDark")
    {int emfsDark=Random.Range(1,7);
    if (emfsDark==1)
    {
    }
    if (emfsDark==2)
    {
    }
    if (emfsDark==3)
    {
    }
    if (emfsDark==4)
    {
    }
    if (emfsDark==7)
    {
    }
    }
    if (gameObject.tag=="EMFSBlue")
    {int emfsBlue=Random.Range(1,7);
    if (emfsBlue==5)
    {
    }
    if (emfsBlue==2)
    {
    }
    if (emfsBlue==3)
    {
    }
    if (emfsBlue==4)
    {
    }
    }
    if (gameObject.tag=="EMFSBrown")
    {int emfsBrown=Random.Range(1,7);
    if (emfsBrown==1)
    {
    }
    if (emfsBrown==2)
    {
    }
    if (emfsBrown==3)
    {
    }
    if (emfsBrown==7)
    {
    }
    }
    if (gameObject.tag=="EMFSWhite")
    {int emfsWhite=Random.Range(1,56);
    if (emfsWhite>20 && emfsWhite>=17)
    {
    }
    if (emfsWhite==21)
    {
    }
    if (emfsWhite<22 && emfsWhite<=30)
    {
    }
   }
   // This sits outside every tag check, so it runs for any ship tag, including tags with no branch
   // above. The explosion uses the cached position from the latest Update.
   largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot"),
   new Vector3(fsXpos,fsYpos,fsZpos),Quaternion.identity) as GameObject;
   // Destroy is deferred, so control returns to OnTriggerEnter and any code after the call there
   // still runs before the ship leaves the scene.
   Destroy(gameObject);
   }
#endregion
}

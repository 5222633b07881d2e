////             Untitled
//               "Weaponry Selector"
//
// For debug spawning purposes, weapon displayed always shows the
// selected weapon name and the 
// selection desired to cover by spawns of any selected weapon scheme.


public class debugWeaponrySelector : UnityEngine.MonoBehaviour {
	/// <summary>
	/// Set in the Inspector; the trailing numbers are the debugSpawns.debugSelectorWeaponry values
	/// that select each sprite in ChangeDebugWeaponSprite.
	/// </summary>
	public UnityEngine.Sprite weaponShortRange;//weaponscheme 1
	public UnityEngine.Sprite weaponAcute;     //2
	public UnityEngine.Sprite weaponShards;    //3
	public UnityEngine.Sprite weaponFlames;    //4
	public UnityEngine.Sprite weaponGamma;     //5
	public UnityEngine.Sprite weaponBhole;     //6
	public UnityEngine.Sprite weaponXenon;     //7	
    public UnityEngine.Sprite weaponHoming;    //8
    public UnityEngine.Sprite weaponHydro;     //9
    public UnityEngine.Sprite weaponMicro;     //10
    public UnityEngine.Sprite weaponHyper;     //11
    public UnityEngine.Sprite weaponKamik;     //12
    public UnityEngine.Sprite weaponBursts;    //13
    public UnityEngine.Sprite weaponFusion;    //14

	/// <summary>
	/// Being static, this renderer is shared by every instance of the class; whichever instance
	/// runs Start last decides which renderer all instances write to.
	/// </summary>
	private static UnityEngine.SpriteRenderer weaponSelector;

    private void Start (//Start
    ) {   
      // Needs a SpriteRenderer on the same GameObject, or the check below throws.
      weaponSelector = GetComponent<UnityEngine.SpriteRenderer>();
        // A sprite set in the scene is kept until the first Update; otherwise scheme 1 is shown.
        if (weaponSelector.sprite == null)
        weaponSelector.sprite = weaponShortRange;
    }//start

    private void Update () {//Update
        // Polls the shared selector value every frame instead of reacting to changes.
        ChangeDebugWeaponSprite ();
    }//Update

	
	/// <summary>
	/// Values outside 1 to 14, such as 0, match no branch and leave the previous sprite showing.
	/// </summary>
	private void ChangeDebugWeaponSprite (//showing debug weapon 
	//selections in numerical mode
    ){ 
        if (debugSpawns.debugSelectorWeaponry == 1){
            weaponSelector.sprite = weaponShortRange;
        }
        if (debugSpawns.debugSelectorWeaponry == 2){
            weaponSelector.sprite = weaponAcute;
        }
        if (debugSpawns.debugSelectorWeaponry == 3){
            weaponSelector.sprite = weaponShards;
        }
        if (debugSpawns.debugSelectorWeaponry == 4){
            weaponSelector.sprite = weaponFlames;
        }
        if (debugSpawns.debugSelectorWeaponry == 5){
            weaponSelector.sprite = weaponGamma;
        }
        if (debugSpawns.debugSelectorWeaponry == 6){
            weaponSelector.sprite = weaponBhole;
        }
        if (debugSpawns.debugSelectorWeaponry == 7){
            weaponSelector.sprite = weaponXenon;
        }
        if (debugSpawns.debugSelectorWeaponry == 8){
            weaponSelector.sprite = weaponHoming;
        }
        if (debugSpawns.debugSelectorWeaponry == 9){
            weaponSelector.sprite = weaponHydro;
        }
        if (debugSpawns.debugSelectorWeaponry == 10){
            weaponSelector.sprite = weaponMicro;
        }
        if (debugSpawns.debugSelectorWeaponry == 11){
            weaponSelector.sprite = weaponHyper;
        }
        if (debugSpawns.debugSelectorWeaponry == 12){
            weaponSelector.sprite = weaponKamik;
        }
        if (debugSpawns.debugSelectorWeaponry == 13){
            weaponSelector.sprite = weaponBursts;
        }
        if (debugSpawns.debugSelectorWeaponry == 14){
            weaponSelector.sprite = weaponFusion;
        }
    }//ChangeDebugWeaponSprite
}//debugWeaponrySelector

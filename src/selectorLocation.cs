// simple movement script

public class selectorLocation : UnityEngine.MonoBehaviour {
    /// <summary>
    /// Assigned in the Inspector; this is the object that gets moved, not the one carrying this
    /// script.
    /// </summary>
    public UnityEngine.GameObject debugSelector;

    /// <summary>
    /// Although public, these positions are overwritten in Start, so Inspector values for them are
    /// discarded.
    /// </summary>
    public float dSXpos;
    public float dSYpos;
    public float dSZpos;

    void Start (
    ) {
        dSXpos = 0.0f;
        dSYpos = 2.35f;
        // Z comes from this script's own transform, not from debugSelector's.
        dSZpos = transform.position.z;
    }

    void Update (
    ) {
        // Classes 1 to 7 map to X positions from -1.15 to 1.15 in steps of about 0.38, with class
        // 4 at 0; any other class leaves the selector where it was.
        if (ScoreCount.debugControls){                 
            if (debugSpawns.debugClassSelector == 1){
                dSXpos = -1.15f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 2){
                dSXpos = -0.76f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 3){
                dSXpos = -0.38f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 4){
                dSXpos = 0.00f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 5){
                dSXpos = 0.38f;
                debugSelector.transform.position =  new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 6){
                dSXpos = 0.76f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }else if (debugSpawns.debugClassSelector == 7){
                dSXpos = 1.15f;
                debugSelector.transform.position = new 
                UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
            }
        }//controls
        // While debug controls are off, the selector is set to x = -5 every frame, keeping the
        // same Y and Z.
        if (!ScoreCount.debugControls){
            dSXpos = -5.0f;
            debugSelector.transform.position = new 
            UnityEngine.Vector3(dSXpos,dSYpos,dSZpos);
        }//no controls
    }//update
}//selectorLocation{

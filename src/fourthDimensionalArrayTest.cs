/// <summary>
/// Declares a static five-dimensional integer table, 15×3×4×7×3; Start and Update are empty.
/// </summary>
public class fourthDimensionalArrayTest : UnityEngine.MonoBehaviour {
    public static int[,,,,] allDrops = new int[15, 3, 4, 7, 3];
    
    private void Start () {
    }

    private void Update () {
    }
}//fourthDimensionalArrayTest

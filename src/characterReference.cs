/*
 * Holds static Sprite slots for the letters A to Z, the ten digits, an underscore, a chNone slot
 * and a set of punctuation marks. Other code can read these slots through the class without a
 * reference to this component. Start and Update are empty, so the component does nothing at
 * runtime by itself.
 */
using UnityEngine;

public class characterReference : MonoBehaviour {

    /// <summary>
    /// Unity does not serialize static fields, so none of these appears in the Inspector. Each one
    /// stays null until code assigns it.
    /// </summary>
    public static Sprite chNone;
    public static Sprite chA;
    public static Sprite chB;
    public static Sprite chC;
    public static Sprite chD;
    public static Sprite chE;
    public static Sprite chF;
    public static Sprite chG;
    public static Sprite chH;
    public static Sprite chI;
    public static Sprite chJ;
    public static Sprite chK;
    public static Sprite chL;
    public static Sprite chM;
    public static Sprite chN;
    public static Sprite chO;
    public static Sprite chP;
    public static Sprite chQ;
    public static Sprite chR;
    public static Sprite chS;
    public static Sprite chT;
    public static Sprite chU;
    public static Sprite chV;
    public static Sprite chW;
    public static Sprite chX;
    public static Sprite chY;
    public static Sprite chZ;
    public static Sprite chUnderscore;
    public static Sprite chZer;
    public static Sprite chOne;
    public static Sprite chTwo;
    public static Sprite chThr;
    public static Sprite chFor;
    public static Sprite chFiv;
    public static Sprite chSix;
    public static Sprite chSev;
    public static Sprite chEig;
    public static Sprite chNin;
    public static Sprite chQmark;
    public static Sprite chEmark;
    public static Sprite chPeriod;
    public static Sprite chComma;
    public static Sprite chColon;
    public static Sprite chSemiColon;
    public static Sprite chOpenParenthesis;
    public static Sprite chCloseParenthesis;
    public static Sprite chOpenBracket;
    public static Sprite chCloseBracket;

    void Start () {
    }

    void Update () {
    }

}

/*
 * Shows one of eight character slots on a sprite. Each slot is chosen by the tags passcode1 to
 * passcode8. Every frame the component reads an integer code from the static ScoreCount member
 * that matches this GameObject's tag, and puts the matching glyph sprite on the attached
 * SpriteRenderer. Start caches the renderer and gives it the aA sprite if it has none yet. Update
 * then calls ChangeSprite, which maps codes 0 to 44 to a space, the letters A to Z, the digits 0
 * to 9 and eight punctuation glyphs. ScoreCount is the shared state and this component only reads
 * it, so whatever code writes those values drives the display.
 */
using UnityEngine;


/// <summary>
/// One instance serves one slot. The same component works for any of the eight slots because the
/// slot is picked at run time from the GameObject's tag, not from a field. The glyph sprites are
/// public fields, so each instance needs them set in the Inspector; a code whose sprite field is
/// empty puts no sprite on the renderer.
/// </summary>
public class passcodeSpriteSelection : MonoBehaviour
{
    /// <summary>
    /// Digit glyphs. In ChangeSprite, code 27 selects zer and codes 28 to 36 select one to nin, so
    /// digit d is code 27 + d; for example, digit 5 is code 32, which selects fiv.
    /// </summary>
    public Sprite one;
    public Sprite two;
    public Sprite thr;
    public Sprite four;
    public Sprite fiv;
    public Sprite six;
    public Sprite sev;
    public Sprite eig;
    public Sprite nin;
    public Sprite zer;
    /// <summary>
    /// Code 0 selects spc, so a ScoreCount value of zero shows this sprite rather than leaving the
    /// slot unchanged.
    /// </summary>
    public Sprite spc;
    /// <summary>
    /// Codes 43 and 44 select oph and cph. They are the two highest codes ChangeSprite handles.
    /// </summary>
    public Sprite oph; //open parenthesis
    public Sprite cph; // close parenthesis
    /// <summary>
    /// The letter fields are declared in QWERTY row order: q to p here, a to l from aA, z to m from
    /// zZ. ChangeSprite assigns codes alphabetically, so the order of these declarations has no
    /// bearing on which code picks which sprite.
    /// </summary>
    public Sprite qQ;
    public Sprite wW;
    public Sprite eE;
    public Sprite rR;
    public Sprite tT;
    public Sprite yY;
    public Sprite uU;
    public Sprite iI;
    public Sprite oO;
    public Sprite pP;
    /// <summary>
    /// The punctuation codes are 37 qmk, 38 emk, 39 com, 40 per, 41 sco, 42 col, 43 oph and 44 cph.
    /// This sequence differs from the order of the field declarations.
    /// </summary>
    public Sprite col; //colon
    public Sprite del;
    /// <summary>
    /// Code 1. aA is also the fallback Start puts on an empty renderer, so if it is left unset in
    /// the Inspector that fallback still leaves the renderer without a sprite.
    /// </summary>
    public Sprite aA;
    public Sprite sS;
    public Sprite dD;
    public Sprite fF;
    public Sprite gG;
    public Sprite hH;
    public Sprite jJ;
    public Sprite kK;
    public Sprite lL;
    public Sprite sco; // semicolon
    public Sprite ent;
    public Sprite emk; // exclamation mark
    /// <summary>
    /// zZ is code 26, the last letter code; the code just after it, 27, is the first digit, zer.
    /// </summary>
    public Sprite zZ;
    public Sprite xX;
    public Sprite cC;
    public Sprite vV;
    public Sprite bB;
    public Sprite nN;
    public Sprite mM;
    public Sprite com; // comma
    public Sprite per; // period
    public Sprite qmk; //question mark
    /// <summary>
    /// Start overwrites any value assigned here with the SpriteRenderer found on this GameObject.
    /// ChangeSprite writes to it every frame, so it has to be non-null once Start has run.
    /// </summary>
    public SpriteRenderer spriteRenderer;
    // to pull values from the scorecount class
    public int pcCharOne = ScoreCount.pcCharOne;
    public int pcCharTwo = ScoreCount.pcCharTwo;
    public int pcCharThr = ScoreCount.pcCharThr;
    /// <summary>
    /// Named pcCharFor to match ScoreCount.pcCharFor, the member the passcode4 branch of
    /// ChangeSprite reads.
    /// </summary>
    public int pcCharFor = ScoreCount.pcCharFor;
    public int pcCharFiv = ScoreCount.pcCharFiv;
    public int pcCharSix = ScoreCount.pcCharSix;
    public int pcCharSev = ScoreCount.pcCharSev;
    public int pcCharEig = ScoreCount.pcCharEig; // pc stands for passcode

    // Start is called before the first frame update
    void Start()
    {
        // Requires a SpriteRenderer on the same GameObject. Without one, GetComponent returns
        // null, and the sprite access on the next line, like every later ChangeSprite call, throws
        // a NullReferenceException.
        spriteRenderer = GetComponent<SpriteRenderer>();
        // Fills only an empty renderer. A sprite already set in the scene is kept until
        // ChangeSprite replaces it, which happens on the first Update if the tag is one of the
        // eight handled and the code is in 0 to 44.
        if (spriteRenderer.sprite == null) {
           // This fallback stays visible only while ChangeSprite finds nothing to assign, for
           // example when the tag is none of passcode1 to passcode8, or the code is outside 0 to
           // 44.
           spriteRenderer.sprite = aA;
           // Logs ScoreCount.pcCharOne through MonoBehaviour.print whatever tag this object
           // carries, and only when the renderer started empty. The int is joined to the text with
           // no separator, so a code of 7 logs Character One7.
           print("Character One" + ScoreCount.pcCharOne);
        }

    }


    // Update is called once per frame
    void Update()
    {
        // Runs every frame, so the glyph follows ScoreCount within one frame of a change. The
        // previous code is not cached, so the sprite is reassigned every frame even when it has
        // not changed.
        ChangeSprite(); //will change the sprites if needed
    }
    /// <summary>
    /// Picks a branch by comparing tag for string equality with passcode1 to passcode8. A
    /// GameObject has one tag, so at most one branch runs per call. Inside a branch the ifs are
    /// separate tests of one value and the codes are distinct, so at most one assignment happens. A
    /// code outside 0 to 44, such as -1 or 45, matches no test and leaves the current sprite in
    /// place.
    /// </summary>
    private void ChangeSprite()
    {
        // Slot one reads ScoreCount.pcCharOne. Example: with the value 8, only the test for 8
        // matches, so hH is shown and the other 44 tests fail.
        if (tag == "passcode1")
        {
            // Zero gives the spc glyph instead of skipping the assignment.
            if (ScoreCount.pcCharOne == 0) { spriteRenderer.sprite = spc; }
            // Letters: code n is the nth letter of the alphabet, so 1 is aA, 13 is mM and 26 is
            // zZ.
            if (ScoreCount.pcCharOne == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharOne == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharOne == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharOne == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharOne == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharOne == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharOne == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharOne == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharOne == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharOne == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharOne == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharOne == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharOne == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharOne == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharOne == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharOne == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharOne == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharOne == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharOne == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharOne == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharOne == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharOne == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharOne == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharOne == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharOne == 25) { spriteRenderer.sprite = yY; }
            if (ScoreCount.pcCharOne == 26) { spriteRenderer.sprite = zZ; }
            // Digits start at 27 with zer, so digit d is 27 + d; 28 is one and 36 is nin.
            if (ScoreCount.pcCharOne == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharOne == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharOne == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharOne == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharOne == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharOne == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharOne == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharOne == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharOne == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharOne == 36) { spriteRenderer.sprite = nin; }
            // Codes 37 to 44 are punctuation, in the order qmk, emk, com, per, sco, col, oph, cph.
            if (ScoreCount.pcCharOne == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharOne == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharOne == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharOne == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharOne == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharOne == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharOne == 43) { spriteRenderer.sprite = oph; }
            // 44 is the highest code handled; any larger value leaves the sprite as it was.
            if (ScoreCount.pcCharOne == 44) { spriteRenderer.sprite = cph; }
        }



        // Slot two uses the same table as slot one, driven by ScoreCount.pcCharTwo; for example, a
        // value of 29 selects two.
        if (tag == "passcode2")
        {
            if (ScoreCount.pcCharTwo == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharTwo == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharTwo == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharTwo == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharTwo == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharTwo == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharTwo == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharTwo == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharTwo == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharTwo == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharTwo == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharTwo == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharTwo == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharTwo == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharTwo == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharTwo == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharTwo == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharTwo == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharTwo == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharTwo == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharTwo == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharTwo == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharTwo == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharTwo == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharTwo == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharTwo == 25) { spriteRenderer.sprite = yY; }
            if (ScoreCount.pcCharTwo == 26) { spriteRenderer.sprite = zZ; }
            // The digit range starts here with zer at 27, exactly as in the slot one branch.
            if (ScoreCount.pcCharTwo == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharTwo == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharTwo == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharTwo == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharTwo == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharTwo == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharTwo == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharTwo == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharTwo == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharTwo == 36) { spriteRenderer.sprite = nin; }
            // 37 is the first punctuation code and selects qmk.
            if (ScoreCount.pcCharTwo == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharTwo == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharTwo == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharTwo == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharTwo == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharTwo == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharTwo == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharTwo == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot three reads ScoreCount.pcCharThr; for example, 40 selects per.
        if (tag == "passcode3")
        {
            if (ScoreCount.pcCharThr == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharThr == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharThr == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharThr == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharThr == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharThr == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharThr == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharThr == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharThr == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharThr == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharThr == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharThr == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharThr == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharThr == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharThr == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharThr == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharThr == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharThr == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharThr == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharThr == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharThr == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharThr == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharThr == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharThr == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharThr == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharThr == 25) { spriteRenderer.sprite = yY; }
            // 26 selects zZ, and 27 on the next test starts the digits.
            if (ScoreCount.pcCharThr == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharThr == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharThr == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharThr == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharThr == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharThr == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharThr == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharThr == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharThr == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharThr == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharThr == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharThr == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharThr == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharThr == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharThr == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharThr == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharThr == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharThr == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharThr == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot four reads ScoreCount.pcCharFor; for example, 0 selects spc.
        if (tag == "passcode4")
        {
            if (ScoreCount.pcCharFor == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharFor == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharFor == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharFor == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharFor == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharFor == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharFor == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharFor == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharFor == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharFor == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharFor == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharFor == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharFor == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharFor == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharFor == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharFor == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharFor == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharFor == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharFor == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharFor == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharFor == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharFor == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharFor == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharFor == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharFor == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharFor == 25) { spriteRenderer.sprite = yY; }
            // As in every branch, the letters end at code 26.
            if (ScoreCount.pcCharFor == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharFor == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharFor == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharFor == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharFor == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharFor == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharFor == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharFor == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharFor == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharFor == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharFor == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharFor == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharFor == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharFor == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharFor == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharFor == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharFor == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharFor == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharFor == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot five reads ScoreCount.pcCharFiv; for example, 36 selects nin, the highest digit
        // code.
        if (tag == "passcode5")
        {
            if (ScoreCount.pcCharFiv == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharFiv == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharFiv == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharFiv == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharFiv == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharFiv == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharFiv == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharFiv == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharFiv == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharFiv == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharFiv == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharFiv == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharFiv == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharFiv == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharFiv == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharFiv == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharFiv == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharFiv == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharFiv == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharFiv == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharFiv == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharFiv == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharFiv == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharFiv == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharFiv == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharFiv == 25) { spriteRenderer.sprite = yY; }
            // Letter z is code 26; the digit codes follow from 27.
            if (ScoreCount.pcCharFiv == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharFiv == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharFiv == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharFiv == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharFiv == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharFiv == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharFiv == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharFiv == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharFiv == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharFiv == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharFiv == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharFiv == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharFiv == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharFiv == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharFiv == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharFiv == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharFiv == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharFiv == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharFiv == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot six reads ScoreCount.pcCharSix; for example, 19 selects sS, the nineteenth letter.
        if (tag == "passcode6")
        {
            if (ScoreCount.pcCharSix == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharSix == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharSix == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharSix == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharSix == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharSix == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharSix == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharSix == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharSix == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharSix == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharSix == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharSix == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharSix == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharSix == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharSix == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharSix == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharSix == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharSix == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharSix == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharSix == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharSix == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharSix == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharSix == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharSix == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharSix == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharSix == 25) { spriteRenderer.sprite = yY; }
            // 26 selects zZ here too, so the letter block is identical across slots.
            if (ScoreCount.pcCharSix == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharSix == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharSix == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharSix == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharSix == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharSix == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharSix == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharSix == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharSix == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharSix == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharSix == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharSix == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharSix == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharSix == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharSix == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharSix == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharSix == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharSix == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharSix == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot seven reads ScoreCount.pcCharSev; for example, 43 selects oph.
        if (tag == "passcode7")
        {
            if (ScoreCount.pcCharSev == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharSev == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharSev == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharSev == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharSev == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharSev == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharSev == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharSev == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharSev == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharSev == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharSev == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharSev == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharSev == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharSev == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharSev == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharSev == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharSev == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharSev == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharSev == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharSev == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharSev == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharSev == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharSev == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharSev == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharSev == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharSev == 25) { spriteRenderer.sprite = yY; }
            // The last letter code is 26, as in the other slots.
            if (ScoreCount.pcCharSev == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharSev == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharSev == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharSev == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharSev == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharSev == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharSev == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharSev == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharSev == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharSev == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharSev == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharSev == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharSev == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharSev == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharSev == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharSev == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharSev == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharSev == 43) { spriteRenderer.sprite = oph; }
            if (ScoreCount.pcCharSev == 44) { spriteRenderer.sprite = cph; }
        }


        // Slot eight reads ScoreCount.pcCharEig; for example, 42 selects col. All eight branches
        // repeat the same 45 mappings, so any change to the code table has to be made in each
        // branch. If one branch differs, that slot shows a different glyph for the same code.
        if (tag == "passcode8")
        {
            // 0 selects spc in this slot as in the others.
            if (ScoreCount.pcCharEig == 0) { spriteRenderer.sprite = spc; }
            if (ScoreCount.pcCharEig == 1) { spriteRenderer.sprite = aA; }
            if (ScoreCount.pcCharEig == 2) { spriteRenderer.sprite = bB; }
            if (ScoreCount.pcCharEig == 3) { spriteRenderer.sprite = cC; }
            if (ScoreCount.pcCharEig == 4) { spriteRenderer.sprite = dD; }
            if (ScoreCount.pcCharEig == 5) { spriteRenderer.sprite = eE; }
            if (ScoreCount.pcCharEig == 6) { spriteRenderer.sprite = fF; }
            if (ScoreCount.pcCharEig == 7) { spriteRenderer.sprite = gG; }
            if (ScoreCount.pcCharEig == 8) { spriteRenderer.sprite = hH; }
            if (ScoreCount.pcCharEig == 9) { spriteRenderer.sprite = iI; }
            if (ScoreCount.pcCharEig == 10) { spriteRenderer.sprite = jJ; }
            if (ScoreCount.pcCharEig == 11) { spriteRenderer.sprite = kK; }
            if (ScoreCount.pcCharEig == 12) { spriteRenderer.sprite = lL; }
            if (ScoreCount.pcCharEig == 13) { spriteRenderer.sprite = mM; }
            if (ScoreCount.pcCharEig == 14) { spriteRenderer.sprite = nN; }
            if (ScoreCount.pcCharEig == 15) { spriteRenderer.sprite = oO; }
            if (ScoreCount.pcCharEig == 16) { spriteRenderer.sprite = pP; }
            if (ScoreCount.pcCharEig == 17) { spriteRenderer.sprite = qQ; }
            if (ScoreCount.pcCharEig == 18) { spriteRenderer.sprite = rR; }
            if (ScoreCount.pcCharEig == 19) { spriteRenderer.sprite = sS; }
            if (ScoreCount.pcCharEig == 20) { spriteRenderer.sprite = tT; }
            if (ScoreCount.pcCharEig == 21) { spriteRenderer.sprite = uU; }
            if (ScoreCount.pcCharEig == 22) { spriteRenderer.sprite = vV; }
            if (ScoreCount.pcCharEig == 23) { spriteRenderer.sprite = wW; }
            if (ScoreCount.pcCharEig == 24) { spriteRenderer.sprite = xX; }
            if (ScoreCount.pcCharEig == 25) { spriteRenderer.sprite = yY; }
            // 26 selects zZ, ending the letter block for slot eight.
            if (ScoreCount.pcCharEig == 26) { spriteRenderer.sprite = zZ; }
            if (ScoreCount.pcCharEig == 27) { spriteRenderer.sprite = zer; }
            if (ScoreCount.pcCharEig == 28) { spriteRenderer.sprite = one; }
            if (ScoreCount.pcCharEig == 29) { spriteRenderer.sprite = two; }
            if (ScoreCount.pcCharEig == 30) { spriteRenderer.sprite = thr; }
            if (ScoreCount.pcCharEig == 31) { spriteRenderer.sprite = four; }
            if (ScoreCount.pcCharEig == 32) { spriteRenderer.sprite = fiv; }
            if (ScoreCount.pcCharEig == 33) { spriteRenderer.sprite = six; }
            if (ScoreCount.pcCharEig == 34) { spriteRenderer.sprite = sev; }
            if (ScoreCount.pcCharEig == 35) { spriteRenderer.sprite = eig; }
            if (ScoreCount.pcCharEig == 36) { spriteRenderer.sprite = nin; }
            if (ScoreCount.pcCharEig == 37) { spriteRenderer.sprite = qmk; }
            if (ScoreCount.pcCharEig == 38) { spriteRenderer.sprite = emk; }
            if (ScoreCount.pcCharEig == 39) { spriteRenderer.sprite = com; }
            if (ScoreCount.pcCharEig == 40) { spriteRenderer.sprite = per; }
            if (ScoreCount.pcCharEig == 41) { spriteRenderer.sprite = sco; }
            if (ScoreCount.pcCharEig == 42) { spriteRenderer.sprite = col; }
            if (ScoreCount.pcCharEig == 43) { spriteRenderer.sprite = oph; }
            // The last test in the last branch; a tag other than the eight checked above reaches
            // this point with no assignment made.
            if (ScoreCount.pcCharEig == 44) { spriteRenderer.sprite = cph; }
        }


    }
}

/*
 * Dresses and poses a player avatar from choices saved in PlayerPrefs. Awake applies the local
 * player's keys (Choosehand, Vivetracker, testaMulti, bodyMulti, racchettaMulti), and ChangeOutfit
 * repeats the same steps with the matching Opponent keys. Both methods first re-parent the two
 * tracker mock transforms under a controller or the tracker, using fixed local poses chosen by the
 * hand and tracker settings. They then switch head meshes on or off and assign skin, body and
 * racket materials from the inspector arrays by index. The heads, outfit and racket fields are
 * shared state that each method overwrites from PlayerPrefs before using them. ChangeOutfit resets
 * every head mesh and both hand rackets itself, but it leaves racchetta and the two string
 * materials as Awake set them.
 */
using UnityEngine;

public class Instaplayervrmulti : MonoBehaviour
{

    /// <summary>
    /// Body materials, indexed directly by outfit in both methods with no range check. The array
    /// must be longer than the largest body value that can be stored, or the assignment throws.
    /// </summary>
    public Material[] elementbody;
    /// <summary>
    /// Skin materials indexed by heads. They are read only when heads is 0 to 10, so the array
    /// needs an entry for every head value that can be stored in that range.
    /// </summary>
    public Material[] elementpelle;

    /// <summary>
    /// Racket materials. Entries 0 to 8 are the frame choices picked by racket. Awake also reads
    /// entries 10 and 11 for the two strings, so the array needs at least 12 elements whenever
    /// racket is 0 to 8.
    /// </summary>
    public Material[] elementracchetta;
    /// <summary>
    /// Head choice from 0 to 10. Value 0 shows the four face parts (capmedio1, occhi1, fascia1,
    /// faccia1), and 1 to 10 show testa11 through testa101. Awake and ChangeOutfit both overwrite
    /// it from PlayerPrefs, so a value set in the inspector is not used.
    /// </summary>
    public int heads;
    public int outfit;

    /// <summary>
    /// Racket choice. Only 0 to 8 change any material; other values leave the racket renderers as
    /// they were.
    /// </summary>
    public int racket;
    /// <summary>
    /// Parents for the two tracker mocks. Which parent each mock ends up under depends on the hand
    /// and tracker settings read in Awake or ChangeOutfit.
    /// </summary>
    public Transform controllersx;
    public Transform controllerdx;
    public Transform controllertracker;
    /// <summary>
    /// These two are moved under a new parent on every run of Awake or ChangeOutfit, so their
    /// placement from the inspector is replaced.
    /// </summary>
    public Transform trackermocksx;
    public Transform trackermockdx;
    public GameObject body1;
    public GameObject pelle1;
    public GameObject capmedio1;
    public GameObject occhi1;
    public GameObject fascia1;
    public GameObject faccia1;
    /// <summary>
    /// The head meshes are switched through their SkinnedMeshRenderer only. Their GameObjects stay
    /// active and only their drawing changes.
    /// </summary>
    public GameObject testa101;
    public GameObject testa11;
    public GameObject testa21;
    public GameObject testa31;
    public GameObject testa41;
    public GameObject testa51;
    public GameObject testa61;
    public GameObject testa71;
    public GameObject testa81;
    public GameObject testa91;
    /// <summary>
    /// racchetta is recoloured only in Awake. ChangeOutfit sets only racchettasx and racchettadx,
    /// so racchetta keeps the local player's racket material.
    /// </summary>
    public GameObject racchetta;
    public GameObject racchettasx;
    public GameObject racchettadx;
    /// <summary>
    /// Awake gives these string renderers entries 11 and 10 of elementracchetta, whatever the
    /// racket. ChangeOutfit never changes them.
    /// </summary>
    public GameObject string1;
    public GameObject string2;
    // Use this for initialization
    void Awake()
    {
        // GetInt returns 0 for a missing key, so with no saved Choosehand the else branch runs.
        // With 1, trackermocksx goes under controllerdx or the tracker, and trackermockdx goes
        // under controllersx. Otherwise each mock goes under the controller on its own side, and
        // the tracker can replace controllerdx for trackermockdx.
        if (PlayerPrefs.GetInt("Choosehand") == 1)
        {
            if (PlayerPrefs.GetInt("Vivetracker") == 1)
            {
                // SetParent keeps the world pose by default, so the local position and angles must
                // be set after it. If they were set before, SetParent would convert them to keep
                // the old world pose, and the fixed offsets would be lost.
                trackermocksx.SetParent(controllertracker);
                // Each parent has its own fixed offset pair, and the tracker pairs differ from the
                // controller pairs. A change of parent must carry its matching position and angles
                // with it.
                trackermocksx.localPosition = new Vector3(-0.38f, -2.78f, -0.03f);
                trackermocksx.localEulerAngles = new Vector3(180.8f, -14.6f, -125.94f);
            }
            else
            {
                trackermocksx.SetParent(controllerdx);
                trackermocksx.localPosition = new Vector3(-0.027f, 0.063f, -0.133f);
                trackermocksx.localEulerAngles = new Vector3(-191.4f, 272.2f, -33.7f);
            }

            // In this branch Vivetracker affects only trackermocksx; trackermockdx gets the
            // controllersx pose in both cases.
            trackermockdx.SetParent(controllersx);
            trackermockdx.localPosition = new Vector3(0.028f, 0.033f, -0.138f);
            trackermockdx.localEulerAngles = new Vector3(168.1f, 71.2f, 49.6f);
        }
        else
        {
            trackermocksx.SetParent(controllersx);
            trackermocksx.localPosition = new Vector3(-0.017f, 0.035f, -0.144f);
            trackermocksx.localEulerAngles = new Vector3(-192.02f, 268.11f, -45f);
            // Here Vivetracker affects only trackermockdx, because trackermocksx has already gone
            // under controllersx.
            if (PlayerPrefs.GetInt("Vivetracker") == 1)
            {
                trackermockdx.SetParent(controllertracker);
                trackermockdx.localPosition = new Vector3(0.75f, -2.73f, 0.18f);
                trackermockdx.localEulerAngles = new Vector3(-178.3f, 10.7f, 119.3f);
            }
            else
            {
                trackermockdx.SetParent(controllerdx);
                trackermockdx.localPosition = new Vector3(0.026f, 0.051f, -0.103f);
                trackermockdx.localEulerAngles = new Vector3(174.8f, 89.1f, 29.2f);
            }
        }
        // The three choices are read once here. A missing key gives 0, which selects the face-part
        // look, the first body material and the first racket material.
        heads = PlayerPrefs.GetInt("testaMulti");
        outfit = PlayerPrefs.GetInt("bodyMulti");
        racket = PlayerPrefs.GetInt("racchettaMulti");
        // The heads branches are separate ifs, and at most one of them matches. A value outside 0
        // to 10 matches none, which leaves the skin material and all head meshes unchanged.
        if (heads == 0)
        {
            // Among the head meshes, heads 0 disables only testa101. The other testa renderers
            // keep the state they had in the scene.
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];

            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            testa101.GetComponent<SkinnedMeshRenderer>().enabled = false;
        }
        if (heads == 1)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];

            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa11.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        // From 2 upward, each branch disables the head mesh of the index just below it (here
        // testa11) and the face parts, but no other head mesh. For example, heads 5 turns off
        // testa41 and leaves testa11 to testa31 as they were.
        if (heads == 2)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa11.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa21.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 3)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa21.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa31.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 4)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa31.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa41.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 5)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa41.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa51.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 6)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa51.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa61.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 7)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa61.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa71.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 8)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa71.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa81.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 9)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa81.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa91.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 10)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
	    testa91.GetComponent<SkinnedMeshRenderer>().enabled = false;
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
            testa101.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }

        // outfit is not checked. A stored value at or beyond elementbody.Length throws here, and
        // the exception stops the rest of Awake, including the racket setup and the hiding of one
        // hand racket.
        body1.GetComponent<Renderer>().material = elementbody[outfit];
        // The nine racket branches differ only in the index. For racket 3, racchetta, racchettasx
        // and racchettadx all get elementracchetta[3], and the strings get entries 11 and 10. A
        // value below 0 or above 8 sets nothing, not even the strings.
        if (racket == 0)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 1)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 2)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 3)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 4)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 5)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 6)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 7)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        if (racket == 8)
        {
            racchetta.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
            string1.GetComponent<Renderer>().material = elementracchetta[11];
            string2.GetComponent<Renderer>().material = elementracchetta[10];
        }
        // This hides the racket of the hand not chosen: Choosehand 1 hides racchettadx, any other
        // value hides racchettasx. ChangeOutfit later shows the racket of the opponent's hand.
        if (PlayerPrefs.GetInt("Choosehand") == 1)
        {
                racchettadx.active = false;
        }
        else
        {
            racchettasx.active = false;
        }
    }

    /// <summary>
    /// Re-dresses the same avatar with the opponent's saved choices, reading the Opponent keys
    /// instead of the local ones. It can run any number of times, because each call resets every
    /// head mesh and sets the active state of both hand rackets.
    /// </summary>
    public void ChangeOutfit()
    {
        // This is the same placement table as in Awake, keyed by ChoosehandOpponent and
        // VivetrackerOpponent. Changing a pose in one method but not the other makes local and
        // opponent placement differ.
        if (PlayerPrefs.GetInt("ChoosehandOpponent") == 1)
        {
            if (PlayerPrefs.GetInt("VivetrackerOpponent") == 1)
            {
                trackermocksx.SetParent(controllertracker);
                trackermocksx.localPosition = new Vector3(-0.38f, -2.78f, -0.03f);
                trackermocksx.localEulerAngles = new Vector3(180.8f, -14.6f, -125.94f);
            }
            else
            {
                trackermocksx.SetParent(controllerdx);
                trackermocksx.localPosition = new Vector3(-0.027f, 0.063f, -0.133f);
                trackermocksx.localEulerAngles = new Vector3(-191.4f, 272.2f, -33.7f);
            }

            trackermockdx.SetParent(controllersx);
            trackermockdx.localPosition = new Vector3(0.028f, 0.033f, -0.138f);
            trackermockdx.localEulerAngles = new Vector3(168.1f, 71.2f, 49.6f);
        }
        else
        {
            trackermocksx.SetParent(controllersx);
            trackermocksx.localPosition = new Vector3(-0.017f, 0.035f, -0.144f);
            trackermocksx.localEulerAngles = new Vector3(-192.02f, 268.11f, -45f);
            if (PlayerPrefs.GetInt("VivetrackerOpponent") == 1)
            {
                trackermockdx.SetParent(controllertracker);
                trackermockdx.localPosition = new Vector3(0.75f, -2.73f, 0.18f);
                trackermockdx.localEulerAngles = new Vector3(-178.3f, 10.7f, 119.3f);
            }
            else
            {
                trackermockdx.SetParent(controllerdx);
                trackermockdx.localPosition = new Vector3(0.026f, 0.051f, -0.103f);
                trackermockdx.localEulerAngles = new Vector3(174.8f, 89.1f, 29.2f);
            }
        }
        // A missing Opponent key reads as 0, which gives the face-part look, the first body
        // material and the first racket material.
        heads = PlayerPrefs.GetInt("testaOpponent");
        outfit = PlayerPrefs.GetInt("bodyOpponent");
        racket = PlayerPrefs.GetInt("racchettaOpponent");

        // Every head mesh and face part is switched off first, so each branch below only has to
        // enable one look. For heads 4 the result is only testa41 drawn, whatever was shown
        // before. A value outside 0 to 10 leaves all of them off and keeps the previous skin
        // material.
        testa11.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa21.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa31.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa41.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa51.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa61.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa71.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa81.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa91.GetComponent<SkinnedMeshRenderer>().enabled = false;
        testa101.GetComponent<SkinnedMeshRenderer>().enabled = false;
        capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = false;
        occhi1.GetComponent<SkinnedMeshRenderer>().enabled = false;
        fascia1.GetComponent<SkinnedMeshRenderer>().enabled = false;
        faccia1.GetComponent<SkinnedMeshRenderer>().enabled = false;

        // Unlike the branches in Awake, these only enable, because the reset above has already
        // hidden everything else.
        if (heads == 0)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            capmedio1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            occhi1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            fascia1.GetComponent<SkinnedMeshRenderer>().enabled = true;
            faccia1.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 1)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa11.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 2)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa21.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 3)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa31.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 4)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa41.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 5)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa51.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 6)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa61.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 7)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa71.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 8)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa81.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 9)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa91.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }
        if (heads == 10)
        {
            pelle1.GetComponent<Renderer>().material = elementpelle[heads];
            testa101.GetComponent<SkinnedMeshRenderer>().enabled = true;
        }

        // This is the same unchecked index as in Awake. An out-of-range bodyOpponent throws and
        // skips the racket colouring and the racket visibility steps below.
        body1.GetComponent<Renderer>().material = elementbody[outfit];
        // Only the two hand rackets are recoloured here; racchetta and both strings keep what
        // Awake gave them. A racket value outside 0 to 8 leaves both hand materials unchanged, so
        // the previous colours stay.
        if (racket == 0)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 1)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 2)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 3)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 4)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 5)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 6)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 7)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        if (racket == 8)
        {
            racchettasx.GetComponent<Renderer>().material = elementracchetta[racket];
            racchettadx.GetComponent<Renderer>().material = elementracchetta[racket];
        }
        // This shows the racket of the opponent's hand and hides the other, whichever one Awake
        // hid.
        if (PlayerPrefs.GetInt("ChoosehandOpponent") == 1)
        {
            // Setting both states on each call lets ChangeOutfit run again after the opponent's
            // hand setting changes, without needing a known starting state.
            racchettadx.active = false;
            racchettasx.active = true;
        }
        else
        {
            racchettasx.active = false;
            racchettadx.active = true;
        }
    }
}

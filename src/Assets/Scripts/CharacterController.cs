/*
 * Moves the character with the keyboard arrows and drives its four walk animations from the
 * on-screen arrow buttons in arrowsMoveChar. Nothing happens while the static trancarMOVE lock or
 * liberarEvylinOver.liberarEvy is set. Keyboard movement translates charNEW by 3 units per second
 * for each held key, so keys can combine into diagonals. The animation part lets only one walk
 * direction own the animator at a time: the pressed direction sets the Sprite lock flags of the
 * other three, and those locks are lifted once no direction is pressed.
 */
using UnityEngine;


public class CharacterController : MonoBehaviour
{
    public GameObject charNEW;

    //Apenas para mobile
    public static bool trancarMoveLeft;
    public static bool trancarMoveRight;
    public static bool trancarMoveUp;
    public static bool trancarMoveDown;

    public static bool trancarMOVE;

    public static bool trancarMoveLeftSprite;
    public static bool trancarMoveRightSprite;
    public static bool trancarMoveUpSprite;
    public static bool trancarMoveDownSprite;

    //Ativar pelo program
    public static bool trancarMoveL;
    public static bool trancarMoveR;
    public static bool trancarMoveU;
    public static bool trancarMoveD;

    public Animator anim;

    public bool isWalkingLeft;
    public bool isWalkingRight;
    public bool isWalkingUp;
    public bool isWalkingDown;


    private Rigidbody rb;
    private float dirX;
    private float moveSpeed = 10f;

    void Start()
    {
        rb = GetComponent<Rigidbody>();
    }

    void Update()
    {
        // When either global lock is set, both movement and animation updates are skipped, so the
        // animator bools keep whatever values they had last.
        if(trancarMOVE ==false && liberarEvylinOver.liberarEvy == false) {
            //ANDAR USANDO TECLADO
            if (trancarMoveUp == false && Input.GetKey(KeyCode.UpArrow)) {
                // The per-direction trancarMove flags block single keyboard directions.
                // Time.deltaTime makes the step independent of frame rate; at 60 fps this is 0.05
                // units per frame.
                charNEW.transform.Translate(new Vector3(0, 3 * Time.deltaTime, 0));

            }
            if (trancarMoveDown == false && Input.GetKey(KeyCode.DownArrow)) {
                charNEW.transform.Translate(new Vector3(0, -3 * Time.deltaTime, 0));

            }
            if (trancarMoveLeft == false && Input.GetKey(KeyCode.LeftArrow)) {
                charNEW.transform.Translate(new Vector3(-3 * Time.deltaTime, 0, 0));
            }
            if (trancarMoveRight == false && Input.GetKey(KeyCode.RightArrow)) {
                charNEW.transform.Translate(new Vector3(3 * Time.deltaTime, 0, 0));

            }

            //ANDAR USANDO SETAS USANDO ARROWSMOVECHAR.CS
            if(trancarMoveUpSprite == false && arrowsMoveChar.estaMovendoUp == true) {
                // An up press sets walkB and locks the other three sprite directions, so their
                // checks below fall into the else branches and switch those animations off.
                anim.SetBool("walkB", true);
                trancarMoveDownSprite = true;
                trancarMoveLeftSprite = true;
                trancarMoveRightSprite = true;
            }
            else {
                anim.SetBool("walkB", false);
            }
            // When up is neither pressed nor locked, the other three locks are cleared. This lifts
            // the locks left behind by a direction whose button was released.
            if (trancarMoveUpSprite == false && arrowsMoveChar.estaMovendoUp == false) {
                
                trancarMoveDownSprite = false;
                trancarMoveLeftSprite = false;
                trancarMoveRightSprite = false;
            }

            // Down follows the same pattern with walkF. Because up is checked first, if both are
            // pressed from idle in the same frame, down stays locked and walkF stays off.
            if (trancarMoveDownSprite == false && arrowsMoveChar.estaMovendoDown == true) {
                anim.SetBool("walkF", true);
                trancarMoveUpSprite = true;
                trancarMoveLeftSprite = true;
                trancarMoveRightSprite = true;
            }
            else {
                anim.SetBool("walkF", false);
            }
            if (trancarMoveDownSprite == false && arrowsMoveChar.estaMovendoDown == false) {
                
                trancarMoveUpSprite = false;
                trancarMoveLeftSprite = false;
                trancarMoveRightSprite = false;
            }

            // Left uses the same pattern, driving walkL.
            if (trancarMoveLeftSprite == false && arrowsMoveChar.estaMovendoLeft == true) {

                anim.SetBool("walkL", true);
                trancarMoveUpSprite = true;
                trancarMoveDownSprite = true;
                trancarMoveRightSprite = true;
            }
            else {
                anim.SetBool("walkL", false);
            }
            if (trancarMoveLeftSprite == false && arrowsMoveChar.estaMovendoLeft == false) {
                trancarMoveUpSprite = false;
                trancarMoveDownSprite = false;
                trancarMoveRightSprite = false;
            }

            // Right uses the same pattern, driving walkR. As the last check, it loses any
            // same-frame tie with the other three directions.
            if (trancarMoveRightSprite == false && arrowsMoveChar.estaMovendoRight == true) {

                anim.SetBool("walkR", true);
                trancarMoveUpSprite = true;
                trancarMoveDownSprite = true;
                trancarMoveLeftSprite = true;
            }
            else {
                anim.SetBool("walkR", false);
            }
            if (trancarMoveRightSprite == false && arrowsMoveChar.estaMovendoRight == false) {
                trancarMoveUpSprite = false;
                trancarMoveDownSprite = false;
                trancarMoveLeftSprite = false;
            }




        }
    }
}

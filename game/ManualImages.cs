/*
 * Clickable image. A mouse press on this object asks the UIController-tagged object to open the
 * choose panel and plays a sound. ChangeNPC and ChangeEnemy put the image for a given NPC or enemy
 * type into the renderer's root slot, taken from two inspector arrays indexed in switch-case
 * order. The renderer is fetched in Awake, so those two methods work only after Awake has run.
 */
using EasyMotion2D;
public class ManualImages : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// Needs at least 9 entries, one for each NPC case in ChangeNPC, from index 0 for NPC_DOG to 8
    /// for NPC_HEDGEHOG.
    /// </summary>
    public Sprite[] NPCSprite = null;
    /// <summary>
    /// Needs at least 15 entries, from ENEMY_NONE at 0 to ENEMY_KING at 14, in the same order as
    /// the ManualEnemy unlock switch.
    /// </summary>
    public Sprite[] EnemySprite = null;
    private SpriteRenderer spriteRenderer = null;

    void Update()
    {
        // Reacts on press only and keeps no pressed state.
        if (UnityEngine.Input.GetMouseButtonDown(0))//按键按下
        {
            UnityEngine.Ray ray = UnityEngine.Camera.main.ScreenPointToRay(UnityEngine.Input.mousePosition);
            UnityEngine.RaycastHit hit;

            // A miss, or a hit on another collider, does nothing.
            if (UnityEngine.Physics.Raycast(ray, out hit) == false)
            {
                return;
            }

            //goHit
            if (null == hit.collider)
            {
                return;
            }
            if (hit.collider.gameObject == this.gameObject)
            {
                UnityEngine.GameObject UIObj = UnityEngine.GameObject.FindWithTag("UIController");
                UIObj.SendMessage("Invoke_OpenChoosePanel");

                SoundController.m_pIns.PlaySoundByName("YX001");
            }
        }

    }

    void Awake()
    {
        // Must run before ChangeNPC or ChangeEnemy, both of which use spriteRenderer.
        spriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

    /// <summary>
    /// NPC types without a case leave the current image in place.
    /// </summary>
    public void ChangeNPC(NPC_TYPE npc)
    {
        switch (npc)
        {
            case NPC_TYPE.NPC_DOG:
                ChangeSprite("root", NPCSprite[0]);
                break;
            case NPC_TYPE.NPC_BEAR:
                ChangeSprite("root", NPCSprite[1]);
                break;
            case NPC_TYPE.NPC_TURULE:
                ChangeSprite("root", NPCSprite[2]);
                break;
            case NPC_TYPE.NPC_CHILI:
                ChangeSprite("root", NPCSprite[3]);
                break;
            case NPC_TYPE.NPC_SKUNK:
                ChangeSprite("root", NPCSprite[4]);
                break;
            case NPC_TYPE.NPC_RHINO:
                ChangeSprite("root", NPCSprite[5]);
                break;
            case NPC_TYPE.NPC_PEAS:
                ChangeSprite("root", NPCSprite[6]);
                break;
            case NPC_TYPE.NPC_CHESTNUT:
                ChangeSprite("root", NPCSprite[7]);
                break;
            case NPC_TYPE.NPC_HEDGEHOG:
                ChangeSprite("root", NPCSprite[8]);
                break;
        }

    }

    /// <summary>
    /// Each enemy type maps to its EnemySprite index, so ENEMY_SHIELD_GIRL shows EnemySprite[2];
    /// values without a case change nothing.
    /// </summary>
    public void ChangeEnemy(ENEMY_TYPE m_Type)
    {
        switch (m_Type)
        {
            case ENEMY_TYPE.ENEMY_NONE:
                ChangeSprite("root", EnemySprite[0]);
                break;
            case ENEMY_TYPE.ENEMY_BASE:
                ChangeSprite("root", EnemySprite[1]);
                break;
            case ENEMY_TYPE.ENEMY_SHIELD_GIRL:
                ChangeSprite("root", EnemySprite[2]);
                break;
            case ENEMY_TYPE.ENEMY_PROFESSOR:
                ChangeSprite("root", EnemySprite[3]);
                break;
            case ENEMY_TYPE.ENEMY_FAT:
                ChangeSprite("root", EnemySprite[4]);
                break;
            case ENEMY_TYPE.ENEMY_KONGFU:
                ChangeSprite("root", EnemySprite[5]);
                break;
            case ENEMY_TYPE.ENEMY_NUNCHUCK:
                ChangeSprite("root", EnemySprite[6]);
                break;
            case ENEMY_TYPE.ENEMY_SWORD:
                ChangeSprite("root", EnemySprite[7]);
                break;
            case ENEMY_TYPE.ENEMY_INDIGENOUS:
                ChangeSprite("root", EnemySprite[8]);
                break;
            case ENEMY_TYPE.ENEMY_QUEENFIGHTER:
                ChangeSprite("root", EnemySprite[9]);
                break;
            case ENEMY_TYPE.ENEMY_MINER:
                ChangeSprite("root", EnemySprite[10]);
                break;
            case ENEMY_TYPE.ENEMY_BOMB:
                ChangeSprite("root", EnemySprite[11]);
                break;
            case ENEMY_TYPE.ENEMY_QUEEN:
                ChangeSprite("root", EnemySprite[12]);
                break;
            case ENEMY_TYPE.ENEMY_CRAZY:
                ChangeSprite("root", EnemySprite[13]);
                break;
            case ENEMY_TYPE.ENEMY_KING:
                ChangeSprite("root", EnemySprite[14]);
                break;
        }

    }

    /// <summary>
    /// Looks the name up in this object's SpriteRenderer and overrides that slot's image, skipping
    /// it when the name is not found.
    /// </summary>
    void ChangeSprite(string SpriteName, Sprite ChangeSprite)
    {
        SpriteTransform trans = null;
        trans = this.spriteRenderer.GetSpriteTransform(SpriteName);
        if (trans != null)
        {
            trans.overrideSprite = ChangeSprite;
        }
    }

}

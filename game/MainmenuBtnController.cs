/*
 * Shows the selected chapter and level number as digit sprites when the scene starts, overriding
 * the ChapterNum, LevelNum1 and LevelNum2 slots of this object's SpriteRenderer. The level within
 * the chapter is derived from the global level in GameRunningData, then split into digits that
 * index SpriteNumbers.
 */
using EasyMotion2D;

using UnityEngine;


public class MainmenuBtnController : MonoBehaviour
{
    /// <summary>
    /// Indexed by digit value 0 to 9; entry 10 is what LevelNum2 shows for single-digit levels.
    /// </summary>
    public Sprite[] SpriteNumbers;
    private SpriteRenderer SpriteRenderer = null;
    int iChapterNumb = 0;
    int iLevel1 = 0;
    int iLevel2 = 0;

    void Awake()
    {
        // Fetched in Awake so Start and outside callers of changeSprite find it set.
        SpriteRenderer = gameObject.GetComponent<SpriteRenderer>();
    }

	void Update ()
    {

	}

    void Start()
    {
        iChapterNumb = GameRunningData.m_pIns.m_CurrentSelectChapter;

        int iChapter = GameRunningData.m_pIns.m_CurrentSelectChapter - 1;
        // The global level minus 16 for each earlier chapter: global 19 in chapter 2 gives 3. A
        // result of zero or less falls back to the global level.
        int iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel - iChapter*16;
        if (iLevel <= 0)
        {
            iLevel = GameRunningData.m_pIns.m_CurrentSelectLevel;
        }

        // For a single digit, the digit goes to LevelNum1 and LevelNum2 gets SpriteNumbers[10].
        if (iLevel < 10)
        {
            changeSprite("LevelNum2", SpriteNumbers[10]);
            iLevel1 = iLevel;
        }
        else
        {
            // Two digits split into tens and ones: 16 gives LevelNum1 = 1 and LevelNum2 = 6.
            iLevel1 = iLevel / 10;
            iLevel2 = iLevel % 10;
            // Each case d sets SpriteNumbers[d], so every ones digit from 0 to 9 is covered.
            switch (iLevel2)
            {
                case 1:
                    changeSprite("LevelNum2", SpriteNumbers[1]);
                    break;
                case 2:
                    changeSprite("LevelNum2", SpriteNumbers[2]);
                    break;
                case 3:
                    changeSprite("LevelNum2", SpriteNumbers[3]);
                    break;
                case 4:
                    changeSprite("LevelNum2", SpriteNumbers[4]);
                    break;
                case 5:
                    changeSprite("LevelNum2", SpriteNumbers[5]);
                    break;
                case 6:
                    changeSprite("LevelNum2", SpriteNumbers[6]);
                    break;
                case 7:
                    changeSprite("LevelNum2", SpriteNumbers[7]);
                    break;
                case 8:
                    changeSprite("LevelNum2", SpriteNumbers[8]);
                    break;
                case 9:
                    changeSprite("LevelNum2", SpriteNumbers[9]);
                    break;
                case 0:
                    changeSprite("LevelNum2", SpriteNumbers[0]);
                    break;
            }
        }

        // Only chapters 1 to 4 are drawn; any other chapter leaves ChapterNum as authored.
        switch (iChapterNumb)
        {
            case 1:
                changeSprite("ChapterNum", SpriteNumbers[1]);
                break;
            case 2:
                changeSprite("ChapterNum", SpriteNumbers[2]);
                break;
            case 3:
                changeSprite("ChapterNum", SpriteNumbers[3]);
                break;
            case 4:
                changeSprite("ChapterNum", SpriteNumbers[4]);
                break;
        }
        // A tens value above 9, reached only by levels of 100 or more, matches no case and leaves
        // LevelNum1 unchanged.
        switch (iLevel1)
        {
            case 1:
                changeSprite("LevelNum1", SpriteNumbers[1]);
                break;
            case 2:
                changeSprite("LevelNum1", SpriteNumbers[2]);
                break;
            case 3:
                changeSprite("LevelNum1", SpriteNumbers[3]);
                break;
            case 4:
                changeSprite("LevelNum1", SpriteNumbers[4]);
                break;
            case 5:
                changeSprite("LevelNum1", SpriteNumbers[5]);
                break;
            case 6:
                changeSprite("LevelNum1", SpriteNumbers[6]);
                break;
            case 7:
                changeSprite("LevelNum1", SpriteNumbers[7]);
                break;
            case 8:
                changeSprite("LevelNum1", SpriteNumbers[8]);
                break;
            case 9:
                changeSprite("LevelNum1", SpriteNumbers[9]);
                break;
            case 0:
                changeSprite("LevelNum1", SpriteNumbers[0]);
                break;
        }
    }

    public void AnimationEventTrigger(SpriteAnimationEvent evt)
    {
    }

    /// <summary>
    /// Public so other scripts can swap a slot; an unknown slot name is ignored.
    /// </summary>
    public void changeSprite(string spriteName, Sprite ChangeSprite)
    {
        SpriteTransform trans = null;

        trans = this.SpriteRenderer.GetSpriteTransform(spriteName);
        if (trans != null)
        {
            trans.overrideSprite = ChangeSprite;
        }
    }
}

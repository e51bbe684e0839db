/*
 * Global tuning values for the game, kept as public static fields on a MonoBehaviour with no
 * behaviour of its own: spawn layout, shot limits, item positions and timings, prices, betting
 * settings and shop tables. Because they are static but not const, any script can overwrite one at
 * runtime and every reader sees the change. The coin and gem shop arrays are parallel, so entry i
 * of each describes the same product: three coin packs, then three gem packs. It also holds one
 * shared ShuffleBagManager<int>.
 */
using UnityEngine;

public class Common : MonoBehaviour {

	public static int numbTypeNPC			= 3;
	public static int numbTypeItem			= 3;
	
	public static int ERROR_INT				= -1;

	public static float GAME_SPEED			= 0.8f;		// 遊戲進行中的速度，數字越大，速度越快
	
	public static int SPAWN_TYPE_RANDOM		= -1;		// 隨機
	public static int SPAWN_TYPE_TOP		= -2;		// 整排
	public static int SPAWN_TYPE_VROW		= -3;		// 直行
	
	public static float DEAD_LINE_X			= 1000;
	public static float DEAD_LINE_Y			= 1000;
	
	public static float RELOAD_CD			= 0.0f;		// 每次射擊的CD時間
	
	public static Vector3 SHOOT_START_POS		= new Vector3(-5, -267, 0);
	public static float SHOOT_LINE				= -200;
	/// <summary>
	/// Static initializers run in textual order, so DEAD_LINE_X and DEAD_LINE_Y must stay declared
	/// above this line. The result is (-1100, -1100, 0), 100 units beyond both dead lines, where
	/// EffectBase.StopEffect parks the effects it hides instead of destroying.
	/// </summary>
	public static Vector3 SPAWN_POS_NO_VIEW		= new Vector3(-DEAD_LINE_X-100, -DEAD_LINE_Y-100, 0);
	
	// 射擊最大最小角度
	public static float MIN_SHOOT_ANGLE			= 30;
	public static float MAX_SHOOT_ANGLE			= 150;

	// 射擊最大力道
	public static float DRAG_MAX_POWER			= 110;	// 最大射擊力道
	/// <summary>
	/// The three drag values rise in order: 45 to shoot, 80 for fury and 110 as the cap. A drag
	/// between 45 and 80 is therefore a normal shot, and one from 80 to 110 is a fury shot.
	/// </summary>
	public static float DRAG_FURY_LIMIT			= 80;		// 狂怒射擊力道門檻，超過此值即為狂怒射擊
	public static float DRAG_SHOOT_LIMIT		= 45;		// 正常射擊力道門檻，超過此值才能射擊

	public static float SPAWN_SPARK_CD			= 0.4f; // 射擊部分的火花CD時間

	public static int MIN_ENEMY_REFLECTION_TIME	= 0;		// 怪物可反彈的最小次數
	/// <summary>
	/// With these values an enemy rebounds at most once.
	/// </summary>
	public static int MAX_ENEMY_REFLECTION_TIME	= 1;		// 怪物可反彈的最大次數

	// Item掉落
	public static float	ITEM_DISAPPEAR_TIME		= 10.0f;	// 怪物死亡後的暫留時間
	public static int   MAX_BAG_ITEM_NUM		= 3;		// 最多可以容納的道具數量

	// Item固定位置
	public static Vector3	BAG1_POS			= new Vector3(265, 385, 0);
	public static Vector3	BAG2_POS			= new Vector3(265, 267, 0);
	public static Vector3	BAG3_POS			= new Vector3(265, 143, 0);
	public static Vector3	ITEM_GOLD_TRANS_TARGET = new Vector3(-275, 450, 0);
	public static Vector3	ITEM_GEM_TRANS_TARGET = new Vector3(-275, 390, 0);

	// 怪物出生點
	public static int 		ENEMY_SPAWN_MIN_X		= -260;
	public static int 		ENEMY_SPAWN_MAX_X		= 260;
	public static int		ENEMY_SPAWN_ROW			= 9;
	/// <summary>
	/// This depends on the bounds above, which must be declared before it: (260 - (-260)) / 9 - 1 =
	/// 520 / 9 - 1, about 56.78 units per spawn column. The float cast stops the division from
	/// truncating to 57.
	/// </summary>
	public static float		ENEMY_SPAWN_ROW_WIDTH	= ((float)(ENEMY_SPAWN_MAX_X - ENEMY_SPAWN_MIN_X) / ENEMY_SPAWN_ROW)-1;
	
	public static int		ENEMY_SPAWN_TOP			= 340;
	public static float 	ENEMY_SPAWN_VROW_CD		= 2.5f;

	// 防守道具價格
	public static int		Price_Bomb				= 120;
	public static int		Price_Ice				= 150;
	public static int		Price_Awake				= 150;
	public static int		Price_Scarecrow			= 300;
	public static int		Price_Vaccine			= 3;
	public static int		Price_Wind				= 5;
	public static int		Price_GemToGold			= 10;
	public static int		Price_Launcher1			= 20;
	public static int		Price_Launcher2			= 50;
	public static int		Price_Fence1			= 20;
	public static int		Price_Fence2			= 100;
	public static int		Price_RemoveAD			= 10;
	
	// 防守道具的生效以及重置時間
	public static float		CD_Bomb					= 0.5f;
	public static float		CD_Ice					= 1.0f;
	public static float		CD_Awake				= 8.0f;
	public static float		CD_Scarecrow			= 5.0f;
	public static float		CD_Vaccine				= 5.0f;
	public static float		CD_Wind					= 3.0f;

	// 每回合的時間
	public static int 		TimePerGameTurn			= 180;

	// 下注
	// 左右兩邊道具
	public static Vector3	BETTING_ITEM_START_LAYER_1_LEFT = new Vector3(-400.0f, 150.0f, 0.0f);
	public static Vector3	BETTING_ITEM_START_LAYER_2_LEFT = new Vector3(-400.0f, 300.0f, 0.0f);
	public static Vector3	BETTING_ITEM_START_LAYER_1_RIGHT = new Vector3(400.0f, 150.0f, 0.0f);
	public static Vector3	BETTING_ITEM_START_LAYER_2_RIGHT = new Vector3(400.0f, 300.0f, 0.0f);

	// 速度
	public static float		BETTING_SPEED_SLOW		= 100.0f;
	public static float		BETTING_SPEED_NORMAL	= 150.0f;
	public static float		BETTING_SPEED_FAST		= 200.0f;

	// 下注時長
	public static int 		BETTING_TIME			= 180;

	// 彈夾上限
	public static int 		BETTING_MAX_BULLET_COUNT= 10;

	// 押注金額
	public static int BETTING_LEVEL1_COST			= 100;
	public static int BETTING_LEVEL2_COST			= 300;
	public static int BETTING_LEVEL3_COST			= 500;

	/// <summary>
	/// Because this is static, named bags made on it are shared by every scene. CreateShuffleBag
	/// refuses a name that is already present, so creating a bag again with new items keeps the old
	/// bag.
	/// </summary>
	public static ShuffleBagManager<int> m_ShuffleInt = new ShuffleBagManager<int>();
	
	// ItemShop的產品
	// 價格
	public static int[] BUY_COIN_AND_GEM_NUMBER = {500, 2000, 10000, 20, 80, 400};
	
	// Google Play的ID
	public static string[] ANDROID_GOOGLE_PLAY_BUYCOIN_AND_GMO_KEY = {"buycoin1",
																		"buycoin2",
																		"buycoin3",
																		"buygem1",
																		"buygem2",
																		"buygem3"};

	// 商品名稱
	public static string[] BUY_PRODUCT_NAME = {"500金币",
										"2000金币",
										"10000金币",
										"20宝石",
										"80宝石",
										"400宝石"};
	
	// 商品價格
	public static int[] BUY_PRODUCT_PRICE = {100,			// 台幣
											300,
											1000,
											100,
											300,
											1000};
	
	// 購買所有關卡名稱
	public static string BUY_ALL_LEVEL = "购买所有关卡";
	
	// 購買所有關卡價格
	public static int BUY_ALL_LEVEL_PRICE = 800;
	
	// 狂轟濫炸名稱
	public static string BUY_SUPER_BOMB = "狂轰滥炸";
	public static int BUY_SUPER_BOMB_PRICE = 100;
}

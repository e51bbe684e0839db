/*
 * Lets the player drag a main-menu animal with the mouse and fling it, using how fast and which
 * way the pointer moved. Launching into the play or survive button starts that mode. An animal
 * that leaves the screen asks the tagged menu controller to spawn a replacement at its starting
 * position, then destroys itself. The wandering and state logic comes from the base Update, which
 * runs before the drag handling each frame.
 */
using UnityEngine;

public class NPCMainMenu : NPCBase {

	public GameObject mainMenuUIController;

	public float fBoundray = -200;		//边界
	private bool beDraggedJudge = false;
	
	private Vector3 directionShoot;
	private Vector3 positionStartFence;			//下一次像素点作差的第一个坐标
	private Vector3 positionStartNormal;			//下一次像素点作差的第一个坐标
	
	private Vector3 positionEnd;			//像素点作差的最后一个坐标
	private Vector3 positionInput;
	
	private float positionOffset;		//像素点作差的像素点
	private float timeStart;		//下一次时间作差的起始时间
	private float timeEnd;		//时间作差的最后一个时间
	private float timeOffset;		//时间作差的时间点
	private float fTempX;		//横坐标临时储存
	private float fTempY;		//纵坐标临时储存
	private float fTempZ;		//Z坐标
	private float positionTimeRatio;
	
	private Vector3 initPosition;

	private bool positionInitJudge = true;
	private float fOffsetNPC = 40;

	public GameObject mainMenuController;
	private bool isCollidePlayButton;

	void Start() {
		// The spawn point is recorded so that a replacement can appear in the same place.
		initPosition = transform.position;
	}

	public GameObject gameQuit;

	public override void Update ()
	{

		// No input is handled while the daily-login popup or an ad is showing, or while the
		// collider is off.
		if (DailyLoginPlugin.m_pIns != null && DailyLoginPlugin.m_pIns.isDailyLogin) {
			return;
		}

		if (PGAdvertise.sharedInstance != null && PGAdvertise.sharedInstance.IsShowing()) {
			return;
		}

		if (!this.collider.enabled)
			return;

		base.Update ();
		// Drag NPC
		if (Input.GetMouseButton (0)) {
			gameQuit = GameObject.FindWithTag ("GameQuit");
			if (gameQuit != null) {
				// An open quit dialog blocks dragging.
				if (gameQuit.active) {
					return;
				}
			}

			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if (!beDraggedJudge) {
				RaycastHit hit;
				if (!Physics.Raycast (ray, out hit)) {
					return;
				}
		
				if (null == hit.collider) {
					return;
				}
				
				// A drag begins when the ray hits any collider tagged NPC, and it lasts until a
				// launch or a release.
				if (hit.collider.gameObject.tag == "NPC") {				
					beDraggedJudge = true;				
				}
			}
			if (beDraggedJudge) {
				Debug.DrawRay (Camera.mainCamera.transform.position, ray.origin, Color.blue);	
				
				fTempX = ray.origin.x;
				fTempY = ray.origin.y;
				fTempZ = transform.position.z;
				//拖曳过程移动
				transform.position = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
				
				if (positionInitJudge) {
					positionStartFence = new Vector3 (fTempX, fTempY, fTempZ);
					
					positionStartNormal = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
					timeStart = Time.time;
					
					positionInitJudge = false;
				}
				// Each time the pointer goes lower, the swipe start and its timer are reset, so
				// speed is measured from the lowest point reached.
				if (positionStartFence.y > (fTempY + fOffsetNPC)) {
					positionStartFence = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
					
					timeStart = Time.time;
				}
				if (positionStartNormal.y > fTempY + fOffsetNPC) {
					positionStartNormal = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
					timeStart = Time.time;
				}
				
				// Dragging above the boundary line (−200) launches the animal at once.
				if (transform.position.y > fBoundray) {
					//拖曳触底弹开
					
					//拖曳最终坐标	
					beDraggedJudge = false;
					positionEnd = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
					timeEnd = Time.time;
					timeOffset = timeEnd - timeStart;
					positionOffset = Vector3.Distance (positionEnd, positionStartFence);
					// Speed in units per second: for example, 150 units in 0.1 s is 1500. Values
					// under 300 give strength 1; others are divided by 1000 and held between 1 and
					// 3, so 1500 becomes 1.5.
					positionTimeRatio = positionOffset / timeOffset;
					
					
					if (positionTimeRatio < 300) {						
						positionTimeRatio = 1;
					} else {
						positionTimeRatio /= 1000;
						if (positionTimeRatio < 1) {
							positionTimeRatio = 1;
						} else if (positionTimeRatio > 3) {
							positionTimeRatio = 3;
						}
					}
					
					m_Direction = positionEnd - positionStartFence;
					m_Direction.Normalize ();
					
					directionShoot = new Vector3 (m_Direction.x, m_Direction.y, m_Direction.z);
					
					ChangeDirection (positionTimeRatio * directionShoot);
					
					ChangeState (NPC_STATE.NPC_SHOOT);
				}			
			}
			
			// During a drag, x is held within ±170.
			if (transform.position.x > 170) {
				transform.position = new Vector3 (170, transform.position.y, transform.position.z);
			} else if (transform.position.x < -170) {
				transform.position = new Vector3 (-170, transform.position.y, transform.position.z);
			}
		} else {
			
			if (beDraggedJudge) {
				//偏差量较小，原地滑动
				positionEnd = new Vector3 (fTempX, fTempY + fOffsetNPC, fTempZ);
				timeEnd = Time.time;
				timeOffset = timeEnd - timeStart;
				
				positionOffset = Vector3.Distance (positionEnd, positionStartFence);
				positionTimeRatio = positionOffset / timeOffset;
				
				// A release at or above −150 launches straight up.
				if (transform.position.y >= -150) {
					m_Direction = new Vector3 (0, 1, 0);
					m_Direction.Normalize ();
					
					directionShoot = new Vector3 (m_Direction.x, m_Direction.y, m_Direction.z);
					ChangeDirection (positionTimeRatio * directionShoot);
					ChangeState (NPC_STATE.NPC_SHOOT);
					beDraggedJudge = false;
					
				}
				// A fast release (over 300 units per second) launches along the swipe with
				// strength 1 to 3. A slow one drops the animal back to the pointer and resets the
				// swipe start for the next drag.
				if (positionTimeRatio > 300) {
					positionTimeRatio /= 1000;
					
					if (positionTimeRatio < 1) {						
						positionTimeRatio = 1;
					} else if (positionTimeRatio > 3) {
						positionTimeRatio = 3;
					}
					
					m_Direction = positionEnd - positionStartFence;
					m_Direction.Normalize ();
					
					directionShoot = new Vector3 (m_Direction.x, m_Direction.y, m_Direction.z);
					ChangeDirection (positionTimeRatio * directionShoot);
					ChangeState (NPC_STATE.NPC_SHOOT);
					beDraggedJudge = false;
				} else {			
					transform.position = new Vector3 (fTempX, fTempY, fTempZ);
					beDraggedJudge = false;
					positionInitJudge = true;
				}
				
				
				if (transform.position.x > 170) {
					transform.position = new Vector3 (170, transform.position.y, transform.position.z);
				} else if (transform.position.x < -170) {
					transform.position = new Vector3 (-170, transform.position.y, transform.position.z);
				}
			}
		}
		

		// Past x 340 or −315, or above y 450, the animal is replaced by a fresh one unless it is
		// entering a game mode.
		if (transform.position.x > 340 || transform.position.x < -315 || transform.position.y > 450) {
			if (!isCollidePlayButton) {
				mainMenuController = GameObject.FindWithTag ("NPCMainMenuController");		
				if (mainMenuController != null) {
					mainMenuController.SendMessage ("CreateNewCow", initPosition);
					Destroy (this.gameObject);
				}
			}
		}
		
	}
	
	void OnTriggerEnter (Collider other)
	{
		#region 检测碰撞UI
		mainMenuUIController = GameObject.FindWithTag ("UIController");	
		if (mainMenuUIController == null)
			return;
	
		// The flag stops the off-screen check from spawning a replacement before the deferred
		// Destroy takes effect.
		if (other.gameObject.tag == "MainMenuPlay") {
			//进入无尽模式
			isCollidePlayButton = true;
			mainMenuUIController.SendMessage ("Invoke_Play");			
			Destroy (gameObject);	
		}

		// The survive button works only when every enemy is unlocked.
		if (other.gameObject.tag == "MainMenuSurvive" && GameRunningData.m_pIns.IsUnlockAllEnemy()) {
			//进入生存模式
			isCollidePlayButton = true;
			mainMenuUIController.SendMessage ("Invoke_SurviveBtn");			
			Destroy (gameObject);
		}
		#endregion
	}
}

/*
 * MonoBehaviour that reports whether an advert is showing; IsShowing returns false in every case,
 * and Awake does nothing.
 */
using UnityEngine;

/************************************************************
  * @brief   PGAdvertise
  * @details
  *  进行广告展示的相关处理
  * 
  ************************************************************/

public class PGAdvertise : MonoBehaviour 
{

	public static PGAdvertise sharedInstance;
	
	
	void Awake ()
	{
	}
	
	
	public bool IsShowing()
	{
		return false;
	}
}

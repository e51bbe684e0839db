/*
 * Wind that crosses the screen over eight seconds of effect time, pulling nearby non-boss enemies
 * in and carrying captured ones in an orbit. StartEffect plays the start animation, clears the
 * captured list, sets the factory's wind flag and starts a camera shake. UpdateEffect moves
 * everything each frame and calls Remove at the end. EndEffect clears the flag and the shake.
 */
using UnityEngine;
using System.Collections.Generic;


public class EffectWind : EffectBase
{
	List< GameObject > m_AffectedEnemyList;
	float EFFECT_TIME = 8.0f; // 8초
	Vector3 m_StartPos = new Vector3( 450.0f, 0.0f, 0.0f );
	Vector3 m_EndPos = new Vector3( -450.0f, 0.0f, 0.0f );
	float m_AttractRange = 100.0f;	// 적을 끌어당기는 범위

	public EffectWind()		{
	}
	
	public override void StartEffect() {
		m_EffectType = EFFECT_TYPE.Effect_Wind;
		m_EffectName = "EffectWind";
		spriteAnimation.StopAll();
		spriteAnimation.Play( m_EffectName + "Start" );

		m_AffectedEnemyList = new List< GameObject >();
		EffectFactory.m_pInstance.SetUsingWindEffect( true );


		// 카메라 흔들리는 효과
		Camera.mainCamera.SendMessage( "ShakeCameraLoop" );
	}


	public override void UpdateEffect() {

		// 바람효과
		ProcessWindLogic();

		if( m_CurrentEffectTime >= EFFECT_TIME )
		{
			m_CurrentEffectTime = 0.0f;
			spriteAnimation.StopAll();
			Remove();
		}
	}


	public void ProcessWindLogic()
	{
		// Straight-line path from x 450 to x -450; at 4 of 8 seconds the wind sits at x 0.
		transform.position = m_StartPos + (m_EndPos - m_StartPos) * m_CurrentEffectTime / EFFECT_TIME;
		int index = EnemyManager.m_pInstance.PositionDepthIndex( transform.position.y );
		spriteRenderer.depth = EnemyManager.m_pInstance.m_PositionDepthBase - index + 1;

		// 바람에 날아간 적을 바람 주위로 회전시키며 함께 이동시키는 연출
		for( int i = 0; i < m_AffectedEnemyList.Count; ++i )
		{
			EnemyBase enemyScr = m_AffectedEnemyList[ i ].GetComponent< EnemyBase >();
			if( enemyScr.m_CurrentState == ENEMY_STATE.ENEMY_FLY )
			{
				// The angle mixes time, the enemy's height and its list index, so captured enemies
				// spread around the orbit instead of overlapping.
				float orbitAngle = ( m_CurrentEffectTime + enemyScr.transform.position.y * 0.01f + i * 0.2f ) * 5.0f;
				float orbitOffsetX = 50.0f * Mathf.Cos( orbitAngle );
				float offsetY = 20.0f * Mathf.Sin( orbitAngle );
				// Enemies on the upper half of the orbit get a depth one above the wind, those on
				// the lower half one below.
				if( offsetY >= 0.0f )
					enemyScr.spriteRenderer.depth = spriteRenderer.depth + 1;
				else
					enemyScr.spriteRenderer.depth = spriteRenderer.depth - 1;
				// Enemies rise over time, and earlier entries sit higher: with 3 entries at time
				// 2, the first gets 30 + 40 + 15 = 85 added to its sine offset.
				offsetY += 30.0f + m_CurrentEffectTime * 20.0f + ( m_AffectedEnemyList.Count - i ) * 5;

				Vector3 pos = transform.position;
				pos.x += orbitOffsetX;
				pos.y += offsetY;
				enemyScr.transform.position = pos;
				enemyScr.transform.Rotate( new Vector3( 0.0f, 0.0f, 1.0f ), ( 80 + 5 * i ) * Time.deltaTime );
			}
		}
		
		// New captures and pulling happen only between 0.8 and 6.4 seconds of effect time.
		if( m_CurrentEffectTime > 0.8 * EFFECT_TIME || m_CurrentEffectTime < 0.1 * EFFECT_TIME )
			return;

		int enemyCount = EnemyManager.m_pInstance.m_AliveEnemyList.Count;
		for( int i = 0; i < enemyCount; ++i )
		{
			EnemyBase enemyScr = EnemyManager.m_pInstance.m_AliveEnemyList[ i ].GetComponent< EnemyBase >();
			if( enemyScr.m_CurrentState == ENEMY_STATE.ENEMY_DIE
			   || enemyScr.m_CurrentState == ENEMY_STATE.ENEMY_FLY )
			{
				continue;
			}

			if( enemyScr.m_bIsBoss )
			{
				continue;
			}

			float dist = Vector3.Distance( EnemyManager.m_pInstance.m_AliveEnemyList[ i ].transform.position, transform.position );
			// Enemies within 100 units are captured. Farther ones are pulled toward the wind at
			// 300 units per second.
			if( dist < m_AttractRange )
			{
				if( enemyScr.m_CurrentState != ENEMY_STATE.ENEMY_FLY )
				{
					enemyScr.DropItem();
					AddAffectedEnemy( enemyScr.gameObject );
					enemyScr.WindEffect();
				}

			}
			else
			{
				Vector3 pos = EnemyManager.m_pInstance.m_AliveEnemyList[ i ].transform.position;
				Vector3 dir = transform.position - pos;
				dir.Normalize();
				enemyScr.transform.position += dir * ( Time.deltaTime * 300.0f );
			}
		}
	}

	void AddAffectedEnemy( GameObject enemy )
	{
		if( enemy != null )
		{
			int i = 0;
			for( ; i < m_AffectedEnemyList.Count; ++i )
			{
				if( m_AffectedEnemyList[ i ] == enemy )
				{
					break;
				}
			}

			// The loop ended without a match, so the enemy is not yet in the list.
			if( i == m_AffectedEnemyList.Count )
			{
				m_AffectedEnemyList.Add( enemy );
			}
		}
	}


	public override void EndEffect() {
		// This reverses the camera shake and the wind flag set in StartEffect.
		Camera.mainCamera.SendMessage( "StopShake" );
		EffectFactory.m_pInstance.SetUsingWindEffect( false );
        Destroy(gameObject);
	}
	
}

// Stand-in for EasyMotion2D (the 2D sprite animation package the game uses): SpriteAnimation, its clips,
// states and events. Nothing is animated: Play/Stop keep which clip plays. Events live in the art, so none
// fire by themselves; the host or a test calls FireEvent to deliver one the way the package does.
using System.Collections.Generic;
using UnityEngine;

namespace EasyMotion2D
{
	/// <summary>An animation clip; the game reads only its name.</summary>
	public class SpriteAnimationClip : Object
	{
		public SpriteAnimationClip(string clipName)
		{
			name = clipName;
		}
	}

	/// <summary>The per-clip state returned by SpriteAnimation[name].</summary>
	public class SpriteAnimationState
	{
		public string name;
		public float speed = 1.0f;
		public SpriteAnimationClip clip;
	}

	/// <summary>The event passed to the receiver of an animation event.</summary>
	public class SpriteAnimationEvent
	{
		public string stringParameter;
	}

	public class SpriteAnimation : MonoBehaviour
	{
		/// <summary>The clip last played (the scene's default clip until then: blank).</summary>
		public SpriteAnimationClip clip = new SpriteAnimationClip(string.Empty);

		private bool m_Playing;
		private readonly Dictionary<string, SpriteAnimationState> m_States = new Dictionary<string, SpriteAnimationState>();

		public SpriteAnimationState this[string name]
		{
			get
			{
				SpriteAnimationState state;
				if (!m_States.TryGetValue(name, out state))
				{
					state = new SpriteAnimationState();
					state.name = name;
					state.clip = name == clip.name ? clip : new SpriteAnimationClip(name);
					m_States[name] = state;
				}
				return state;
			}
		}

		public bool isPlaying
		{
			get { return m_Playing; }
		}

		public bool Play()
		{
			if (clip == null)
				return false;
			return Play(clip.name);
		}

		public bool Play(string name)
		{
			clip = this[name].clip;
			m_Playing = true;
			return true;
		}

		public bool IsPlaying(string name)
		{
			return m_Playing && clip != null && clip.name == name;
		}

		public void Stop()
		{
			m_Playing = false;
		}

		public void Stop(string name)
		{
			if (IsPlaying(name))
				m_Playing = false;
		}

		public void StopAll()
		{
			m_Playing = false;
		}

		/// <summary>
		/// Host/test hook (not part of the package's API): delivers an animation event the way the art's
		/// event would, as the message "OnAnimEventTrigger" to this GameObject.
		/// </summary>
		public void FireEvent(string stringParameter)
		{
			FireEvent(stringParameter, "OnAnimEventTrigger");
		}

		/// <summary>
		/// Same, to another receiver name: some objects take their events as "AnimationEventTrigger"
		/// (menu buttons) or "ProcessAnimEvent" (effects).
		/// </summary>
		public void FireEvent(string stringParameter, string functionName)
		{
			SpriteAnimationEvent evt = new SpriteAnimationEvent();
			evt.stringParameter = stringParameter;
			gameObject.SendMessage(functionName, evt, SendMessageOptions.DontRequireReceiver);
		}
	}
}

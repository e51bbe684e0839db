/*
 * Scales a bar transform horizontally to a 0..1 fraction of the width it had at Start.
 */
using UnityEngine;

public class LifeBar : MonoBehaviour {

    public Transform lifeBarColorTransform = null;
    float m_localScaleX = 0;

    void Awake() {
    
    }

	// Use this for initialization
	void Start () {
        m_localScaleX = lifeBarColorTransform.localScale.x;
	}


    public void SetProgress(float progress) {
        // Out-of-range values clamp: 1.7 draws full width and -0.2 draws none.
        if (progress <= 0) {
            progress = 0;
        } else if (progress > 1) {
            progress = 1;
        }

        Vector3 v = lifeBarColorTransform.localScale;
        v.x = m_localScaleX * progress;
        lifeBarColorTransform.localScale = v;
    }

}

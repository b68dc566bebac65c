/*
 * A pooled particle that ages every frame, shrinks the disintegrate kinds linearly to nothing, and
 * leaves the simulation when its life runs out.
 */
using UnityEngine;

public class Particle : MonoBehaviour {

    // gravity, disintegrate or disintegrateBlackhole
    public string lifeType;
    public float life;
    public float lifeT;

    private Vector3 startScale;

    void Awake() {
        startScale = transform.localScale;
    }

    void Update() {
        lifeT += Time.deltaTime;
        if (lifeType == "disintegrate" || lifeType == "disintegrateBlackhole") {
            // Example: life 4 and lifeT 1 give 0.75 of the start scale; a life of 0 gives scale 0
            // and pooling on the first frame.
            float left = life > 0f ? Mathf.Clamp01(1f - lifeT / life) : 0f;
            transform.localScale = startScale * left;
        }
        if (lifeT >= life) {
            BackToPool();
        }
    }

    // out of the simulation until PhysicsController places it again
    void BackToPool() {
        // Velocity and scale are reset before deactivating so the object is ready for reuse.
        PhysicsObject physObj = GetComponent<PhysicsObject>();
        PhysicsController.physObjects.Remove(physObj);
        physObj.rb.velocity = Vector3.zero;
        transform.localScale = startScale;
        gameObject.SetActive(false);
    }
}

using UnityEngine;

public static class MathFunctions {

    // the gravitational constant of the game's world
    const float G = 0.001f;

    // easings: t from 0 to d, starting at b and changing by c

    public static float easeInOutExpo (float t, float b, float c, float d) {
        // Outside 0..d the ends are returned exactly, since the exponential curves only come
        // within about c/1024 of them; a d of zero never reaches a division.
        if (t >= d) {
            return b + c;
        }
        if (t <= 0f) {
            return b;
        }
        // Halves are measured from here: at t = d/2 this is 1 and the result is b + c/2.
        t /= d / 2f;
        if (t < 1f) {
            return c / 2f * Mathf.Pow (2f, 10f * (t - 1f)) + b;
        }
        return c / 2f * (-Mathf.Pow (2f, -10f * (t - 1f)) + 2f) + b;
    }

    public static float EaseOutExpo (float t, float b, float c, float d) {
        if (t >= d) {
            return b + c;
        }
        if (t <= 0f) {
            return b;
        }
        return c * (-Mathf.Pow (2f, -10f * t / d) + 1f) + b;
    }

    public static float EaseInExpo (float t, float b, float c, float d) {
        if (t >= d) {
            return b + c;
        }
        if (t <= 0f) {
            return b;
        }
        return c * Mathf.Pow (2f, 10f * (t / d - 1f)) + b;
    }

    public static float EaseInOutSine (float t, float b, float c, float d) {
        if (t >= d) {
            return b + c;
        }
        if (t <= 0f) {
            return b;
        }
        return -c / 2f * (Mathf.Cos (Mathf.PI * t / d) - 1f) + b;
    }

    public static float EaseOutCubic (float t, float b, float c, float d) {
        if (t >= d) {
            return b + c;
        }
        if (t <= 0f) {
            return b;
        }
        t = t / d - 1f;
        return c * (t * t * t + 1f) + b;
    }

    // the pull of source on body, G m1 m2 / r^2 towards source
    public static Vector3 CalculateGravity (PhysicsObject body, PhysicsObject source) {
        if (source == null) {
            return Vector3.zero;
        }
        Vector3 toSource = source.transform.position - body.transform.position;
        float distance = toSource.magnitude;
        // Below 0.01 apart the pull is dropped rather than divided by a near-zero square. Example:
        // masses 1 and 1000 at r 10 pull with 0.001 x 1000 / 100 = 0.01.
        if (distance < 0.01f) {
            return Vector3.zero;
        }
        float force = G * body.rb.mass * source.rb.mass / (distance * distance);
        return toSource / distance * force;
    }

    // the velocity of a circular orbit round source, in the sense the body already goes round, moving on with the source
    // the pull is added as force x fixedDeltaTime, so it bends the path by G M fixedDeltaTime / r^2 each second,
    // and the result is assigned x fixedDeltaTime, so it is returned divided by fixedDeltaTime
    public static Vector3 CorrectVelocity (PhysicsObject body, PhysicsObject source) {
        Vector3 fromSource = body.transform.position - source.transform.position;
        float distance = fromSource.magnitude;
        if (distance < 0.0001f) {
            return Vector3.zero;
        }
        Vector3 normal = Vector3.Cross (fromSource, body.rb.velocity - source.rb.velocity);
        // With no relative motion, or motion straight along fromSource, the orbit plane is
        // undefined, so the orbit is put in the XY plane.
        if (normal.magnitude < 0.0001f) {
            normal = Vector3.back;
        }
        Vector3 direction = Vector3.Cross (normal, fromSource).normalized;
        float speed = Mathf.Sqrt (G * source.rb.mass * Time.fixedDeltaTime / distance);
        return direction * (speed / Time.fixedDeltaTime) + source.rb.velocity / Time.fixedDeltaTime;
    }
}

// Stand-in for Unity's physics, kept plain: every collider is an axis-aligned box; rigidbodies
// fall and move by their velocity; each fixed step sends trigger and collision messages.
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>
    /// Imitates Unity physics with world axis-aligned boxes: unlike Unity, every collider, a
    /// CharacterController too, is tested as a box that ignores rotation. Moving colliders are only
    /// pushed out of still ones, never out of each other. Only OnCollisionEnter is sent, never
    /// OnCollisionStay or OnCollisionExit.
    /// </summary>
    public enum ForceMode { Force, Acceleration, Impulse, VelocityChange }
    public enum CollisionFlags { None = 0, Sides = 1, Above = 2, Below = 4 }

    public class Collider : Component
    {
        public bool enabled = true, isTrigger;
        public Vector3 center;
        internal virtual Vector3 LocalSize { get { return Vector3.one; } }
        public Bounds bounds
        {
            get
            {
                Vector3 s = transform.lossyScale;
                Vector3 size = Vector3.Scale(LocalSize, new Vector3(Mathf.Abs(s.x), Mathf.Abs(s.y), Mathf.Abs(s.z)));
                // The box is the local size times the absolute lossy scale, with rotation ignored,
                // whereas Unity's bounds enclose the rotated shape.
                return new Bounds(transform.TransformPoint(center), size);
            }
        }
        public Rigidbody attachedRigidbody
        {
            get { for (Transform t = transform; t != null; t = t.parent) { Rigidbody r = t.GetComponent<Rigidbody>(); if (r != null) return r; } return null; }
        }
        internal bool Moves { get { return attachedRigidbody != null || this is CharacterController; } }
    }

    public class BoxCollider : Collider
    {
        public Vector3 size = Vector3.one;
        internal override Vector3 LocalSize { get { return size; } }
    }

    public class CharacterController : Collider
    {
        public float radius = 0.5f, height = 2;
        public bool isGrounded { get; private set; }
        public Vector3 velocity { get; private set; }
        /// <summary>
        /// A box of 2·radius by height, where Unity uses a capsule.
        /// </summary>
        internal override Vector3 LocalSize { get { return new Vector3(radius * 2, height, radius * 2); } }

        public CollisionFlags Move(Vector3 motion)
        {
            Vector3 start = transform.position;
            // The whole motion is applied at once and overlaps are then pushed out, with no sweep,
            // step offset or slope limit such as Unity's CharacterController has.
            transform.position = start + motion;
            CollisionFlags flags = Physics.PushOut(this);
            isGrounded = (flags & CollisionFlags.Below) != 0;
            velocity = Time.deltaTime > 0 ? (transform.position - start) / Time.deltaTime : Vector3.zero;
            return flags;
        }
    }

    public class Rigidbody : Component
    {
        public Vector3 velocity, angularVelocity;
        public float mass = 1, drag;
        public bool useGravity = true, isKinematic;

        public void AddForce(Vector3 force) { AddForce(force, ForceMode.Force); }
        public void AddForce(float x, float y, float z) { AddForce(new Vector3(x, y, z)); }
        public void AddForce(Vector3 force, ForceMode mode)
        {
            if (isKinematic) return;
            // Velocity changes at once here, while Unity applies AddForce during the next physics
            // step.
            if (mode == ForceMode.Force) velocity += force / mass * Time.fixedDeltaTime;
            else if (mode == ForceMode.Acceleration) velocity += force * Time.fixedDeltaTime;
            else if (mode == ForceMode.Impulse) velocity += force / mass;
            else velocity += force;
        }
        /// <summary>
        /// Torque is divided by mass instead of by Unity's inertia tensor.
        /// </summary>
        public void AddTorque(Vector3 torque) { if (!isKinematic) angularVelocity += torque / mass * Time.fixedDeltaTime; }
        public void AddTorque(float x, float y, float z) { AddTorque(new Vector3(x, y, z)); }
        public void AddExplosionForce(float force, Vector3 position, float radius) { AddExplosionForce(force, position, radius, 0); }
        public void AddExplosionForce(float force, Vector3 position, float radius, float upwardsModifier)
        {
            Vector3 away = transform.position - (position - Vector3.up * upwardsModifier);
            float distance = Vector3.Distance(transform.position, position);
            if (radius > 0 && distance > radius) return;
            float falloff = radius > 0 ? 1 - distance / radius : 1;
            AddForce(away.normalized * force * falloff);
        }

        internal void Integrate()
        {
            if (isKinematic) return;
            float dt = Time.fixedDeltaTime;
            if (useGravity) velocity += Physics.gravity * dt;
            velocity *= Mathf.Max(0, 1 - drag * dt);
            transform.position += velocity * dt;
            // No angular drag slows this spin, unlike Unity's angularDrag, which is 0.05 by
            // default.
            if (angularVelocity.sqrMagnitude > 0)
                transform.rotation = Quaternion.Euler(angularVelocity * Mathf.Rad2Deg * dt) * transform.rotation;
        }
    }

    public struct Bounds
    {
        public Vector3 center, size;
        public Bounds(Vector3 center, Vector3 size) { this.center = center; this.size = size; }
        public Vector3 extents { get { return size / 2; } }
        public Vector3 min { get { return center - extents; } }
        public Vector3 max { get { return center + extents; } }
        public bool Intersects(Bounds b)
        {
            return min.x < b.max.x && max.x > b.min.x && min.y < b.max.y && max.y > b.min.y && min.z < b.max.z && max.z > b.min.z;
        }
        public bool Contains(Vector3 p) { return p.x >= min.x && p.x <= max.x && p.y >= min.y && p.y <= max.y && p.z >= min.z && p.z <= max.z; }
    }

    public struct RaycastHit
    {
        public Collider collider { get; internal set; }
        public Vector3 point { get; internal set; }
        public Transform transform { get { return collider.transform; } }
    }

    public struct ContactPoint
    {
        public Vector3 point { get; internal set; }
    }

    public class Collision
    {
        public Collider collider { get; internal set; }
        public ContactPoint[] contacts { get; internal set; }
        public GameObject gameObject { get { return collider.gameObject; } }
    }

    public static class Physics
    {
        public static Vector3 gravity = new Vector3(0, -9.81f, 0);
        static HashSet<(int, int)> ignoredLayers = new HashSet<(int, int)>();
        static HashSet<(Collider, Collider)> triggers = new HashSet<(Collider, Collider)>(), touching = new HashSet<(Collider, Collider)>();

        internal static void Reset() { triggers.Clear(); touching.Clear(); }
        internal static void ResetSettings() { Reset(); gravity = new Vector3(0, -9.81f, 0); ignoredLayers.Clear(); }

        // The project's layer collision matrix: pairs of layers whose colliders pass through each other.
        public static void IgnoreLayerCollision(int layer1, int layer2, bool ignore)
        {
            if (ignore) { ignoredLayers.Add((layer1, layer2)); ignoredLayers.Add((layer2, layer1)); }
            else { ignoredLayers.Remove((layer1, layer2)); ignoredLayers.Remove((layer2, layer1)); }
        }

        static List<Collider> Colliders()
        {
            List<Collider> list = new List<Collider>();
            foreach (Component c in Host.live)
                if (c is Collider && !c.destroyed && ((Collider)c).enabled && c.gameObject.activeInHierarchy) list.Add((Collider)c);
            return list;
        }

        internal static void Step()
        {
            foreach (Component c in Host.live.ToArray())
            {
                Rigidbody body = c as Rigidbody;
                if (body != null && !body.destroyed && body.gameObject.activeInHierarchy) body.Integrate();
            }
        }

        // After the contacts of the step were sent: moving rigidbodies rest on the still colliders they reached.
        internal static void Resolve()
        {
            foreach (Component c in Host.live.ToArray())
            {
                Rigidbody body = c as Rigidbody;
                if (body == null || body.destroyed || !body.gameObject.activeInHierarchy || body.isKinematic) continue;
                foreach (Collider own in body.gameObject.components.FindAll(x => x is Collider).ConvertAll(x => (Collider)x))
                    if (!own.isTrigger && own.enabled && (PushOut(own) & CollisionFlags.Below) != 0 && body.velocity.y < 0)
                    {
                        Vector3 v = body.velocity; v.y = 0; body.velocity = v;
                    }
            }
        }

        // Moves a moving collider out of the solid, still colliders it overlaps, along the shallowest axis.
        internal static CollisionFlags PushOut(Collider mover)
        {
            CollisionFlags flags = CollisionFlags.None;
            foreach (Collider other in Colliders())
            {
                if (other == mover || other.isTrigger || other.Moves || other.transform.root == mover.transform.root) continue;
                Bounds a = mover.bounds, b = other.bounds;
                if (!a.Intersects(b)) continue;
                float up = b.max.y - a.min.y, down = a.max.y - b.min.y, right = b.max.x - a.min.x, left = a.max.x - b.min.x;
                float back = b.max.z - a.min.z, front = a.max.z - b.min.z;
                float best = Mathf.Min(Mathf.Min(Mathf.Min(up, down), Mathf.Min(right, left)), Mathf.Min(back, front));
                Vector3 shift = best == up ? new Vector3(0, up) : best == down ? new Vector3(0, -down) : best == right ? new Vector3(right, 0)
                    : best == left ? new Vector3(-left, 0) : best == back ? new Vector3(0, 0, back) : new Vector3(0, 0, -front);
                Transform moved = mover.attachedRigidbody != null ? mover.attachedRigidbody.transform : mover.transform;
                moved.position += shift;
                flags |= best == up ? CollisionFlags.Below : best == down ? CollisionFlags.Above : CollisionFlags.Sides;
            }
            return flags;
        }

        // Sends OnTriggerEnter/Stay/Exit and OnCollisionEnter to both sides of each overlapping pair.
        internal static void Contacts()
        {
            List<Collider> all = Colliders();
            HashSet<(Collider, Collider)> nowTriggers = new HashSet<(Collider, Collider)>(), nowTouching = new HashSet<(Collider, Collider)>();
            for (int i = 0; i < all.Count; i++)
                for (int j = i + 1; j < all.Count; j++)
                {
                    Collider a = all[i], b = all[j];
                    if (!a.Moves && !b.Moves || ignoredLayers.Contains((a.gameObject.layer, b.gameObject.layer))) continue;
                    if (a.attachedRigidbody != null && a.attachedRigidbody == b.attachedRigidbody) continue;
                    Bounds ba = a.bounds, bb = b.bounds;
                    if (!ba.Intersects(bb)) continue;
                    (Collider, Collider) pair = (a, b);
                    if (a.isTrigger || b.isTrigger)
                    {
                        nowTriggers.Add(pair);
                        string message = triggers.Contains(pair) ? "OnTriggerStay" : "OnTriggerEnter";
                        Host.Send(a.gameObject, message, b);
                        Host.Send(b.gameObject, message, a);
                    }
                    else
                    {
                        nowTouching.Add(pair);
                        if (touching.Contains(pair)) continue;
                        // The single contact point is the midpoint of the two box centres, not a
                        // point on their surfaces as in Unity.
                        Vector3 point = (ba.center + bb.center) / 2;
                        ContactPoint[] contacts = { new ContactPoint { point = point } };
                        Host.Send(a.gameObject, "OnCollisionEnter", new Collision { collider = b, contacts = contacts });
                        Host.Send(b.gameObject, "OnCollisionEnter", new Collision { collider = a, contacts = contacts });
                    }
                }
            foreach ((Collider, Collider) pair in triggers)
                if (!nowTriggers.Contains(pair) && pair.Item1 && pair.Item2)
                {
                    Host.Send(pair.Item1.gameObject, "OnTriggerExit", pair.Item2);
                    Host.Send(pair.Item2.gameObject, "OnTriggerExit", pair.Item1);
                }
            triggers = nowTriggers; touching = nowTouching;
        }

        public static bool Raycast(Vector3 origin, Vector3 direction, out RaycastHit hit, float distance)
        {
            hit = new RaycastHit();
            Vector3 d = direction.normalized;
            float nearest = distance;
            bool found = false;
            foreach (Collider c in Colliders())
            {
                Bounds b = c.bounds;
                if (b.Contains(origin)) continue;
                float tMin = 0, tMax = nearest;
                bool miss = false;
                for (int axis = 0; axis < 3 && !miss; axis++)
                {
                    if (Mathf.Abs(d[axis]) < 1e-7f) { miss = origin[axis] < b.min[axis] || origin[axis] > b.max[axis]; continue; }
                    float t1 = (b.min[axis] - origin[axis]) / d[axis], t2 = (b.max[axis] - origin[axis]) / d[axis];
                    if (t1 > t2) { float s = t1; t1 = t2; t2 = s; }
                    tMin = Mathf.Max(tMin, t1);
                    tMax = Mathf.Min(tMax, t2);
                    miss = tMin > tMax;
                }
                if (miss || tMin > nearest) continue;
                nearest = tMin; found = true;
                hit = new RaycastHit { collider = c, point = origin + d * tMin };
            }
            return found;
        }
        public static bool Raycast(Ray ray, out RaycastHit hit, float distance) { return Raycast(ray.origin, ray.direction, out hit, distance); }

        public static Collider[] OverlapSphere(Vector3 position, float radius)
        {
            List<Collider> found = new List<Collider>();
            foreach (Collider c in Colliders())
            {
                Bounds b = c.bounds;
                Vector3 closest = new Vector3(Mathf.Clamp(position.x, b.min.x, b.max.x), Mathf.Clamp(position.y, b.min.y, b.max.y), Mathf.Clamp(position.z, b.min.z, b.max.z));
                if (Vector3.Distance(closest, position) <= radius) found.Add(c);
            }
            return found.ToArray();
        }
    }

    public class NavMeshAgent : Behaviour
    {
        public float speed = 3.5f, stoppingDistance;
        Vector3 target;
        bool moving;
        public Vector3 destination { get { return target; } set { target = value; moving = true; } }
        public bool hasPath { get { Vector3 to = target - transform.position; to.y = 0; return moving && to.magnitude > 1e-4f; } }
        // The stand-in has no off-mesh links.
        public bool isOnOffMeshLink { get { return false; } }
        internal override void Tick()
        {
            if (!enabled || !moving) return;
            // Walks on the ground plane it stands on, facing where it goes; standing, it keeps its facing.
            Vector3 to = target - transform.position;
            to.y = 0;
            float step = speed * Time.deltaTime;
            if (to.magnitude <= stoppingDistance || to.magnitude <= 1e-4f) return;
            // Walks in a straight line toward the destination at full speed and turns at once,
            // without Unity's path planning around obstacles, acceleration or angular speed.
            transform.rotation = Quaternion.LookRotation(to);
            transform.position += to.magnitude <= step ? to : to.normalized * step;
        }
    }
}

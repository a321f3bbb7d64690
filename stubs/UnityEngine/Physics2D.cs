// Stand-in for the Unity engine's 2D physics, plain: a body that isn't kinematic falls under gravity
// each fixed step; its circle meeting another active object's box is pushed out and slides along
// it without bouncing; the first step of a touch sends OnCollisionEnter2D to both objects.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
    public class Rigidbody2D : Component
    {
        public bool isKinematic;
        public Vector2 velocity;
        internal HashSet<Collider2D> touching = new HashSet<Collider2D>();
    }

    public abstract class Collider2D : Component
    {
        /// <summary>A trigger doesn't collide; a raycast still finds it.</summary>
        public bool isTrigger;

        internal abstract bool Contains(Vector2 point);
    }

    /// <summary>A box of size 1 by 1, sized by its object's scale and turned by its z angle.</summary>
    public class BoxCollider2D : Collider2D
    {
        /// <summary>The point in the box's own axes, and the box's half width and half height.</summary>
        internal Vector2 Local(Vector2 point, out Vector2 half)
        {
            Vector3 scale = transform.lossyScale;
            half = new Vector2(Math.Abs(scale.x) / 2, Math.Abs(scale.y) / 2);
            return Turn(point - (Vector2)transform.position, -transform.rotation.eulerAngles.z);
        }

        internal Vector2 ToWorld(Vector2 direction)
        {
            return Turn(direction, transform.rotation.eulerAngles.z);
        }

        static Vector2 Turn(Vector2 v, float degrees)
        {
            float angle = degrees * MathF.PI / 180;
            return new Vector2(v.x * MathF.Cos(angle) - v.y * MathF.Sin(angle), v.x * MathF.Sin(angle) + v.y * MathF.Cos(angle));
        }

        internal override bool Contains(Vector2 point)
        {
            Vector2 p = Local(point, out Vector2 half);
            return Math.Abs(p.x) <= half.x && Math.Abs(p.y) <= half.y;
        }
    }

    /// <summary>A circle of radius 0.5, sized by the larger of its object's x and y scale.</summary>
    public class CircleCollider2D : Collider2D
    {
        internal float Radius => 0.5f * Math.Max(Math.Abs(transform.lossyScale.x), Math.Abs(transform.lossyScale.y));

        internal override bool Contains(Vector2 point)
        {
            Vector2 d = point - (Vector2)transform.position;
            return Vector2.Dot(d, d) <= Radius * Radius;
        }
    }

    public class Collision2D
    {
        /// <summary>The other object.</summary>
        public GameObject gameObject { get; internal set; }
    }

    public struct RaycastHit2D
    {
        public Collider2D collider { get; internal set; }
        public Transform transform => collider?.transform;
    }

    public static class Physics2D
    {
        static readonly Vector2 gravity = new Vector2(0, -9.81f);

        /// <summary>With a zero direction, as the game casts it: the active collider under the
        /// point, triggers too, the one made last where several are; or a hit whose collider is null.</summary>
        public static RaycastHit2D Raycast(Vector2 origin, Vector2 direction)
        {
            return new RaycastHit2D { collider = Player.Active<Collider2D>().LastOrDefault(c => c.Contains(origin)) };
        }

        internal static void Step(float dt)
        {
            foreach (Rigidbody2D body in Player.Active<Rigidbody2D>().Where(b => !b.isKinematic).ToList())
            {
                CircleCollider2D circle = body.GetComponent<CircleCollider2D>();
                body.velocity += gravity * dt;
                body.transform.position = (Vector2)body.transform.position + body.velocity * dt;
                if (circle == null)
                    continue;
                HashSet<Collider2D> touching = new HashSet<Collider2D>();
                foreach (BoxCollider2D box in Player.Active<BoxCollider2D>().Where(b => !b.isTrigger && b.gameObject != body.gameObject).ToList())
                {
                    if (!PushOut(body, circle.Radius, box))
                        continue;
                    touching.Add(box);
                    if (body.touching.Contains(box))
                        continue;
                    Enter(body.gameObject, box.gameObject);
                    Enter(box.gameObject, body.gameObject);
                }
                body.touching = touching;
            }
        }

        static void Enter(GameObject target, GameObject other)
        {
            foreach (MonoBehaviour behaviour in target.components.OfType<MonoBehaviour>().ToList())
                behaviour.Send("OnCollisionEnter2D", new Collision2D { gameObject = other });
        }

        /// <summary>Moves the circle out of the box and takes away the speed into it; true when they touch.</summary>
        static bool PushOut(Rigidbody2D body, float radius, BoxCollider2D box)
        {
            Vector2 p = box.Local(body.transform.position, out Vector2 half);
            Vector2 nearest = new Vector2(Math.Clamp(p.x, -half.x, half.x), Math.Clamp(p.y, -half.y, half.y));
            Vector2 normal;
            float depth;
            if (nearest.x == p.x && nearest.y == p.y)
            {
                // The centre is inside: out through the nearest side.
                float sideX = p.x < 0 ? -1 : 1, sideY = p.y < 0 ? -1 : 1;
                bool alongX = half.x - Math.Abs(p.x) < half.y - Math.Abs(p.y);
                normal = alongX ? new Vector2(sideX, 0) : new Vector2(0, sideY);
                depth = radius + (alongX ? half.x - Math.Abs(p.x) : half.y - Math.Abs(p.y));
            }
            else
            {
                Vector2 away = p - nearest;
                float distance = MathF.Sqrt(Vector2.Dot(away, away));
                if (distance > radius + 1e-4f)
                    return false;
                normal = away * (1 / distance);
                depth = radius - distance;
            }
            normal = box.ToWorld(normal);
            body.transform.position = (Vector2)body.transform.position + normal * Math.Max(depth, 0);
            float into = Vector2.Dot(body.velocity, normal);
            if (into < 0)
                body.velocity -= normal * into;
            return true;
        }
    }
}

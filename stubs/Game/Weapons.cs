// Stand-in for the game's weapons and what hangs on them: the melee and ranged parts, collision
// damage, hit spawns and attack effects, with plain values and no behaviour.
using UnityEngine;

namespace Landfall.TABS
{
    public class Weapon : MonoBehaviour
    {
        public enum WeaponAlignment
        {
            Up,
            Forward
        }

        public AttackEffect[] attackEffects = new AttackEffect[0];
        public float internalCooldown = 1f;
        public float maxRange = 2f;
        public float maxAngle = 1f;
        public float attackSpeedM = 1f;
        public WeaponAlignment weaponAlignment;

        public Rigidbody rigidbody
        {
            get { return GetComponent<Rigidbody>(); }
        }
    }

    public class MeleeWeapon : Weapon
    {
        public object forceCurve;
        public float curveForce = 1f;
    }

    public class RangeWeapon : Weapon
    {
        public GameObject objectToSpawn;
        public int numberOfObjects = 1;
        public float spread;
        public float shootRecoil;
        public float projectileSpeedSpread;
        public float charge;
    }

    public class CollisionWeapon : MonoBehaviour
    {
        public float damage = 10f;
        public float screenShakeMultiplier = 1f;
        public float onImpactForce;
    }

    public class MeleeWeaponSpawn : MonoBehaviour
    {
        public enum Pos
        {
            Center,
            ContactPoint
        }

        public GameObject objectToSpawn;
        public Pos pos;
    }

    public class ObjectToSpawn
    {
        public GameObject objectToSpawn;
    }

    public class ProjectileHit : MonoBehaviour
    {
        public ObjectToSpawn[] objectsToSpawn = new ObjectToSpawn[0];
    }

    public class AttackEffect : MonoBehaviour
    {
    }

    public class ExplosionEffect : AttackEffect
    {
    }

    public class BlinkDagger : AttackEffect
    {
    }

    public class Explosion : MonoBehaviour
    {
    }
}

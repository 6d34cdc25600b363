// Stand-in for the game's units: the blueprint, the spawned Unit with its body data and weapon
// handler, health and balance. Spawning is plain (no physics, no AI) and tells the host, through
// ISpawnListener, of each weapon, move and unit as it spawns, where the game calls its mods.
using UnityEngine;

namespace Landfall.TABS
{
    public class UnitBlueprint : ScriptableObject, IDatabaseEntity
    {
        DatabaseEntity entity = new DatabaseEntity();
        public GameObject UnitBase;
        public GameObject RightWeapon;
        public GameObject LeftWeapon;
        public GameObject[] m_props = new GameObject[0];
        public GameObject[] objectsToSpawnAsChildren = new GameObject[0];
        public UnitBlueprint[] Riders = new UnitBlueprint[0];
        public bool holdinigWithTwoHands;
        public bool walkBackwardsWhenInRange;
        public bool excludeFromWinCondition;
        public int forceCost = 100;
        public float health = 100f;
        public float maxSizeRandom = 1f;
        public float minSizeRandom = 1f;
        public float balanceMultiplier = 1f;
        public float balanceForceMultiplier = 1f;
        public float movementSpeedMuiltiplier = 1f;
        public float animationMultiplier = 1f;
        public float fleesWithinThisManyMeters;
        public float targetingPriorityMultiplier = 1f;
        public string vocalRef = "";
        public string deathRef = "";

        public DatabaseEntity Entity
        {
            get { return entity; }
        }

        /// <summary>
        /// The copy gets its own DatabaseEntity, so a new Name or GUID set on the copy leaves the
        /// original's unchanged. DatabaseEntity.Copy is a MemberwiseClone, so the copy's Icon still
        /// points to the same sprite.
        /// </summary>
        protected internal override Object Copy()
        {
            var copy = (UnitBlueprint)base.Copy();
            copy.entity = entity.Copy();
            return copy;
        }

        /// <summary>
        /// Spawns this unit for a team, then its riders for the same team; returns its root.
        /// </summary>
        public GameObject Spawn(Team team, ISpawnListener listener)
        {
            var root = Instantiate(UnitBase);
            root.name = Entity.Name;
            var unit = root.AddComponent<Unit>();
            unit.Team = team;
            unit.WeaponHandler = new WeaponHandler();
            unit.data = new DataHandler
            {
                head = Part("Head", root),
                hip = Part("Hip", root),
                leftArm = Part("LeftArm", root),
                rightArm = Part("RightArm", root),
                leftHand = Part("LeftHand", root),
                rightHand = Part("RightHand", root),
                legLeft = Part("LegLeft", root),
                legRight = Part("LegRight", root),
                footLeft = Part("FootLeft", root),
                footRight = Part("FootRight", root)
            };
            root.AddComponent<HealthHandler>().health = health;
            root.AddComponent<Balance>();
            Part("Body", root).gameObject.AddComponent<SkinnedMeshRenderer>();
            unit.WeaponHandler.rightWeapon = SpawnWeapon(RightWeapon, unit.data.rightHand, listener);
            unit.WeaponHandler.leftWeapon = SpawnWeapon(LeftWeapon, unit.data.leftHand, listener);
            foreach (var prop in m_props ?? new GameObject[0])
            {
                Instantiate(prop).transform.SetParent(root.transform);
            }
            foreach (var move in objectsToSpawnAsChildren ?? new GameObject[0])
            {
                var moveObject = Instantiate(move);
                moveObject.transform.SetParent(root.transform);
                listener.MoveSpawned(moveObject, this, root);
            }
            listener.UnitSpawned(root, this);
            foreach (var rider in Riders)
            {
                rider.Spawn(team, listener);
            }
            return root;
        }

        Weapon SpawnWeapon(GameObject weapon, Transform hand, ISpawnListener listener)
        {
            if (weapon == null)
            {
                return null;
            }
            var weaponObject = Instantiate(weapon);
            weaponObject.transform.SetParent(hand);
            listener.WeaponSpawned(weaponObject, this);
            return weaponObject.GetComponent<Weapon>();
        }

        static Transform Part(string partName, GameObject root)
        {
            var part = new GameObject(partName).transform;
            part.SetParent(root.transform);
            return part;
        }
    }

    /// <summary>
    /// What the host hears as a unit spawns: the points where the game calls its mods.
    /// </summary>
    public interface ISpawnListener
    {
        void WeaponSpawned(GameObject weapon, UnitBlueprint unit);
        void MoveSpawned(GameObject move, UnitBlueprint unit, GameObject unitObject);
        void UnitSpawned(GameObject unitObject, UnitBlueprint unit);
    }

    public class Unit : MonoBehaviour
    {
        public Team Team;
        public DataHandler data;
        public WeaponHandler WeaponHandler;

        public Transform Head
        {
            get { return data.head; }
        }

        public Transform Hip
        {
            get { return data.hip; }
        }
    }

    public class DataHandler
    {
        public Transform head;
        public Transform hip;
        public Transform leftArm;
        public Transform rightArm;
        public Transform leftHand;
        public Transform rightHand;
        public Transform legLeft;
        public Transform legRight;
        public Transform footLeft;
        public Transform footRight;
        public float fallTime;
        public bool canFall = true;
    }

    public class WeaponHandler
    {
        public Weapon rightWeapon;
        public Weapon leftWeapon;
    }

    public class HealthHandler : MonoBehaviour
    {
        public float health;

        public void TakeDamage(float damage, Vector3 direction)
        {
            // This only lowers health: direction is unused, and nothing happens when health
            // reaches zero or below. TeamSystem.GetTeamUnits then leaves the unit out.
            health -= damage;
        }
    }

    public class Balance : MonoBehaviour
    {
        public float forceMultiplier = 1f;
    }
}

// Stand-in for the game's combat moves and the plain components that the mod adds or switches:
// none of them acts here.
using UnityEngine;

namespace Landfall.TABS
{
    public abstract class Move : MonoBehaviour
    {
        public abstract void DoMove(Rigidbody enemyWeapon, Rigidbody enemyTorso);
    }

    public class BlockMove : MonoBehaviour
    {
        public float blockPower = 1f;
        public GameObject sliceEffect;
    }

    public class BalloonBackPack : MonoBehaviour
    {
    }

    public class Telekanesis : MonoBehaviour
    {
    }

    public class KillAfterSeconds : MonoBehaviour
    {
    }
}

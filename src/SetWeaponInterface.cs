/*
 * Contract for setting a weapon object on a given hand type, which returns a GameObject.
 */
using UnityEngine;

public interface SetWeaponInterface
{
    GameObject SetWeapon(GameObject weapon, HoldingHandler.HandType handType);
}

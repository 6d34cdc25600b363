/*
 * A Move that turns its unit into a boss with enlarged body parts, retuned weapons and a repeating
 * snap that deals huge damage to a random half of the opposing team. Start reads the unit from the
 * parent, rescales limbs, adds a BlinkDagger attack effect, sets weapon stats according to
 * canSnap, recolors renderers, and stores teamSystem and teamToSnap for Snap to use. Update waits
 * for the battle state and then calls InitiateSnap every 10 seconds; DoMove calls it too. Each
 * call starts the LoadSnap coroutine, which fades the hand and wrist glow in, calls Snap, flashes,
 * and fades the glow out.
 */
using UnityEngine;
using Landfall.TABS;
using System.Collections.Generic;
using GameState = Landfall.TABS.GameState;
using System;
using Landfall.TABS.AI.Systems;

public class ThanosSnap : Move
{
    private TeamSystem teamSystem;
    private Team teamToSnap;
    Unit unit;
    /// <summary>
    /// Filled from the unit database when the component is constructed; Start scans it by weapon
    /// name.
    /// </summary>
    List<GameObject> weapons = LandfallUnitDatabase.GetDatabase().Weapons;
    /// <summary>
    /// Set once in Update so that the repeating snap timer is scheduled only once.
    /// </summary>
    private bool snapInitiated;
    public GameState.GameStateManager stateManager;
    /// <summary>
    /// True from the constructor; it selects the fixed weapon values in Start and gates
    /// InitiateSnap.
    /// </summary>
    public bool canSnap;
    private GameObject catapultProjectile;

    public void Start()
    {
        // If several weapons are named CatapultRock, the last one's projectile is kept.
        foreach(var weapon in weapons)
        {
            if (weapon.name == "CatapultRock")
            {
                catapultProjectile = weapon.GetComponent<RangeWeapon>().objectToSpawn;
            }
        }

        teamSystem = EzECS.WorldManager.GetWorld(EzECS.ECSWorlds.Default).GetExistingManager<TeamSystem>();
        unit = transform.parent.GetComponent<Unit>();
        // A Blue unit snaps Red, and any other team snaps Blue.
        teamToSnap = unit.Team == Team.Blue ? Team.Red : Team.Blue;

        var renderers = unit.GetComponentsInChildren<SkinnedMeshRenderer>();

        var blockMove = unit.GetComponentInChildren<BlockMove>();

        blockMove.blockPower = 100;

        var components = blockMove.sliceEffect.GetComponents<Component>();

        foreach(Component component in components)
        {
        }

        var balance = unit.GetComponentInChildren<Balance>();

        balance.forceMultiplier = 1.5f;

        var newheadscale = unit.Head.localScale;

        newheadscale.y *= 1.4f;

        newheadscale.x *= 1.1f;

        newheadscale.z *= 1.5f;

        // Read from leftArm before it is overwritten below. Both hands and both arms get this one
        // scale, so a leftArm of (1, 1, 1) gives all four (1.6, 1.2, 1.6).
        var newHandScale = unit.data.leftArm.localScale;

        newHandScale.x *= 1.6f;
        newHandScale.y *= 1.2f;
        newHandScale.z *= 1.6f;

        // Likewise the left leg's scale, widened by 1.1 on x and z, goes to both legs and both
        // feet.
        var newLowerLeg = unit.data.legLeft.localScale;

        newLowerLeg.x *= 1.1f;
        newLowerLeg.y *= 1f;
        newLowerLeg.z *= 1.1f;

        unit.Head.localScale = newheadscale;

        unit.Hip.localScale *= 1.5f;

        unit.data.leftHand.localScale = newHandScale;
        unit.data.leftArm.localScale = newHandScale;
        unit.data.rightHand.localScale = newHandScale;
        unit.data.rightArm.localScale = newHandScale;

        unit.data.legLeft.localScale = newLowerLeg;
        unit.data.legRight.localScale = newLowerLeg;
        unit.data.footLeft.localScale = newLowerLeg;
        unit.data.footRight.localScale = newLowerLeg;

        unit.data.fallTime = -1f;

        var blinkDagger = unit.WeaponHandler.rightWeapon.gameObject.AddComponent<BlinkDagger>();

        // attackEffects is an array, so it is copied into a list, extended and written back as a
        // new array.
        List<AttackEffect> attackEffects = new List<AttackEffect>(unit.WeaponHandler.rightWeapon.attackEffects);

        attackEffects.Add(blinkDagger);

        unit.WeaponHandler.rightWeapon.attackEffects = attackEffects.ToArray();

        unit.WeaponHandler.leftWeapon.gameObject.transform.localScale = new Vector3(1, 0.15f, 0.2f);

        foreach (var weaponRenderer in unit.WeaponHandler.leftWeapon.gameObject.GetComponentsInChildren<MeshRenderer>())
        {
            var weaponMaterials = weaponRenderer.materials;
            // Material i of each left-weapon renderer takes the i-th of these three grey tones.
            Color[] colors = new Color[] { new Color(0.35f, 0.33f, 0.35f), new Color(0.45f, 0.45f, 0.49f), new Color(0.4f, 0.39f, 0.42f) };
            for (int i = 0; i < weaponMaterials.Length; i++)
            {
                weaponMaterials[i].color = colors[i];
            }
        }

        // With canSnap set, the weapon values are fixed. Otherwise the existing cooldowns and mass
        // are scaled, so a 2 s right-weapon cooldown becomes 1.2 s.
        if (canSnap)
        {
            unit.WeaponHandler.leftWeapon.internalCooldown = 0.01f;
            unit.WeaponHandler.leftWeapon.GetComponent<CollisionWeapon>().damage = 500000;
            unit.WeaponHandler.rightWeapon.GetComponent<CollisionWeapon>().damage = 500;
            unit.WeaponHandler.leftWeapon.weaponAlignment = Weapon.WeaponAlignment.Forward;
            unit.WeaponHandler.leftWeapon.attackSpeedM = 500;
            unit.WeaponHandler.rightWeapon.internalCooldown = 1.12f;
            unit.WeaponHandler.rightWeapon.rigidbody.mass *= 0.3f;
        } 
        else
        {
            unit.WeaponHandler.leftWeapon.internalCooldown *= 0.01f;
            unit.WeaponHandler.leftWeapon.GetComponent<CollisionWeapon>().damage = 5000;
            unit.WeaponHandler.leftWeapon.transform.Rotate(90f, 90f, 0f);
            unit.WeaponHandler.rightWeapon.GetComponent<CollisionWeapon>().damage = 200;
            unit.WeaponHandler.leftWeapon.weaponAlignment = Weapon.WeaponAlignment.Forward;
            unit.WeaponHandler.leftWeapon.attackSpeedM = 250;
            unit.WeaponHandler.rightWeapon.internalCooldown *= 0.6f;
            unit.WeaponHandler.rightWeapon.rigidbody.mass *= 0.4f;
        }
        
        // Every skinned renderer is tinted here, not just the first.
        for (int i = 0; i < renderers.Length; i++)
        {
            var renderer = renderers[i];

            renderer.material.color = new Color(0.5f, 0.2f, 0.5f);
        }

        // This color matches LoadSnap's unlit color, which the glow fades from and back to.
        foreach(var renderer in unit.GetComponentsInChildren<MeshRenderer>())
        {
            renderer.material.color = new Color(0.6f, 0.6f, 0f);
        }

    }

    public void Snap()
    {
        // A random half is chosen by shuffling in place and taking the first Count / 2 entries.
        // Integer division means 7 units give 3, and 1 unit gives none.
        var teamUnits = teamSystem.GetTeamUnits(teamToSnap);
        Shuffle(teamUnits);
        foreach (Unit unit in teamUnits.GetRange(0, teamUnits.Count / 2)){
            // Random.Range with int arguments excludes the max, so the force vector is a
            // unit-sphere point times 1 to 199 and is shorter than 199.
            unit.GetComponentInChildren<HealthHandler>().TakeDamage(5000 * 1000, UnityEngine.Random.insideUnitSphere * UnityEngine.Random.Range(1, 200));
        }
    }
    public ThanosSnap()
    {
        canSnap = true;
        stateManager = ServiceLocator.GetService<GameState.GameStateManager>();
    }
    public override void DoMove(Rigidbody enemyWeapon, Rigidbody enemyTorso)
    {
        InitiateSnap();
    }
    /// <summary>
    /// An in-place Fisher–Yates shuffle. Each position n from 0 to Count - 2 swaps with a random
    /// index in [n, Count), so for 3 items n = 0 picks from 0–2 and n = 1 from 1–2. Lists of 0 or 1
    /// items stay unchanged.
    /// </summary>
    public void Shuffle(List<Unit> ts)
    {
        int N = ts.Count;
        for (int i = N - 1, n = 0; n < i; ++n)
        {
            int indx = UnityEngine.Random.Range(n, N);
            Unit item = ts[n];
            ts[n] = ts[indx];
            ts[indx] = item;
        }
    }
    public void Update()
    {

        // The manager is refetched every frame, before the state check.
        stateManager = ServiceLocator.GetService<GameState.GameStateManager>();

        if (!snapInitiated && stateManager.GameState == GameState.GameState.BattleState)
        {
            snapInitiated = true;
            // InvokeRepeating finds the method by name, so renaming InitiateSnap breaks the timer
            // without a compile error. The first call comes after 10 s, then one every 10 s.
            InvokeRepeating("InitiateSnap", 10f, 10f);
        }
    }
    public System.Collections.IEnumerator LoadSnap()
    {
        Color unlit = new Color(0.6f, 0.6f, 0f);
        Color lit = new Color(1.5f, 1.35f, 0.2f);

        MeshRenderer handrenderer = null;
        MeshRenderer wristrenderer = null;
        // Only renderers whose names contain ")(" and also HandGuard or WristArmor are used. The
        // last match of each kind wins, and either renderer may stay null.
        foreach(var renderer in transform.parent.GetComponentsInChildren<MeshRenderer>())
        {
            if (renderer.name.Contains(")("))
            {
                if (renderer.name.Contains("HandGuard"))
                {
                    handrenderer = renderer;
                }
                if (renderer.name.Contains("WristArmor"))
                {
                    wristrenderer = renderer;
                }
            }
            
        }

        // About 100 steps of 0.01, with 0.01 s waits, make the fade-in last at least about a
        // second; waits end on frame boundaries, so low frame rates stretch it.
        float time = 0;
        while (time < 1)
        {
            Color newColor = Color.Lerp(unlit, lit, time);
            if (handrenderer)
            {
                handrenderer.material.color = newColor;
            }
            if (wristrenderer)
            {
                wristrenderer.material.color = newColor;
            }
            yield return new WaitForSeconds(0.01f);
            time += 0.01f;
        }


        Snap();
        // Twice lit is (3, 2.7, 0.4).
        if (wristrenderer)
        {
            wristrenderer.material.color = lit * 2f;
        }
        if (handrenderer)
        {
            handrenderer.material.color = lit * 2f;
        }
        yield return new WaitForSeconds(0.5f);
        if (wristrenderer)
        {
            wristrenderer.material.color = lit;
        }
        if (handrenderer)
        {
            handrenderer.material.color = lit;
        }


        // After the 0.5 s flash and the 1.5 s hold, the fade-out uses 0.02 s waits with the same
        // 0.01 step, so it takes about twice as long as the fade-in.
        yield return new WaitForSeconds(1.5f);
        time = 0;
        while (time < 1)
        {
            Color newColor = Color.Lerp(lit, unlit, time);
            if (handrenderer)
            {
                handrenderer.material.color = newColor;
            }
            if (wristrenderer)
            {
                wristrenderer.material.color = newColor;
            }
            yield return new WaitForSeconds(0.02f);
            time += 0.01f;
        }


    }
    private void InitiateSnap()
    {
        // Both DoMove and the 10 s timer arrive here, so a DoMove call can start a second
        // coroutine while one is still running.
        if (canSnap)
        {
            var snap = LoadSnap();
            StartCoroutine(snap);
        }
        
    }

}

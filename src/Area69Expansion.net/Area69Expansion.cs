/*
 * Fills the game world once with a fixed group of hostile armed characters the first time the
 * script ticks. The constructor attaches ModTick to the script's Tick event. ModTick does its work
 * only while the Initialized flag is false, and sets the flag at the very end. Twenty peds of one
 * model and seven of a second model are created at fixed coordinates and kept in class fields.
 * They are then set up in passes: weapon, ammunition, health, accuracy, enemy flag, ragdoll and a
 * fight task against the player. Every pass reads those fields, so spawning has to come first.
 */
using System;
using GTA;
using GTA.Native;

namespace Area69Expansion.net
{
	public partial class Area69Expansion : Script
	{
		/// <summary>
		/// Only registers the tick handler here; nothing is spawned until the engine raises the
		/// first Tick.
		/// </summary>
		public Area69Expansion()
		{
			Tick += ModTick;
		}

		/// <summary>
		/// Runs on every tick but does real work only on the first tick where Initialized is false;
		/// later ticks fall through the guard and return at once.
		/// </summary>
		public void ModTick(object sender, EventArgs e)
		{
			// Guards the whole setup so the 27 peds are created once per script instance rather
			// than once per frame.
			if (!Initialized)
			{
				/* Models */
				Model SoldierModel = "m_m_enforcer";
				// Both models are built from model-name strings, and each is reused for every ped
				// of its kind below.
				Model CyborgModel = "m_o_mobster";

				/* Ped Spawning */
				Soldier1 = World.CreatePed(SoldierModel, new Vector3(216.7f, 1875.73f, 13.15f));
				// Each soldier gets its own field, so every later pass names each ped one by one;
				// adding a soldier means adding a line to every pass.
				Soldier2 = World.CreatePed(SoldierModel, new Vector3(210.55f, 1875.83f, 13.15f));
				Soldier3 = World.CreatePed(SoldierModel, new Vector3(239.97f, 1871.98f, 11.47f));
				Soldier4 = World.CreatePed(SoldierModel, new Vector3(254.24f, 1849.78f, 8.77f));
				Soldier5 = World.CreatePed(SoldierModel, new Vector3(247.52f, 1843.56f, 8.77f));
				Soldier6 = World.CreatePed(SoldierModel, new Vector3(259.3f, 1814.67f, 4.71f));
				Soldier7 = World.CreatePed(SoldierModel, new Vector3(298.27f, 1833.88f, 7.73f));
				Soldier8 = World.CreatePed(SoldierModel, new Vector3(281.89f, 1868.95f, 8.76f));
				Soldier9 = World.CreatePed(SoldierModel, new Vector3(267.94f, 1863.27f, 8.76f));
				// These two soldiers are placed well below the rest, at z of -10.69 and -30.38,
				// while the others sit between about 4.7 and 20.9.
				Soldier10 = World.CreatePed(SoldierModel, new Vector3(262.69f, 1889.42f, -10.69f));
				Soldier11 = World.CreatePed(SoldierModel, new Vector3(265.47f, 1882f, -30.38f));
				Soldier12 = World.CreatePed(SoldierModel, new Vector3(95.53f, 1918.41f, 18.11f));
				Soldier13 = World.CreatePed(SoldierModel, new Vector3(95.57f, 1922.81f, 18.1f));
				Soldier14 = World.CreatePed(SoldierModel, new Vector3(160.9f, 1926.35f, 18.65f));
				Soldier15 = World.CreatePed(SoldierModel, new Vector3(193.42f, 1905.62f, 17.65f));
				Soldier16 = World.CreatePed(SoldierModel, new Vector3(219.63f, 1874.31f, 17.65f));
				Soldier17 = World.CreatePed(SoldierModel, new Vector3(129.5f, 1857.82f, 17.75f));
				Soldier18 = World.CreatePed(SoldierModel, new Vector3(117.7f, 1884.92f, 18.02f));
				Soldier19 = World.CreatePed(SoldierModel, new Vector3(173.41f, 1880.34f, 20.88f));
				Soldier20 = World.CreatePed(SoldierModel, new Vector3(204.86f, 1877.35f, 17.65f));
				// The seven second-model peds are placed among the soldiers' positions and get the
				// same weapon setup, but stronger settings further down.
				Cyborg1 = World.CreatePed(CyborgModel, new Vector3(271.93f, 1857.34f, 8.76f));
				Cyborg2 = World.CreatePed(CyborgModel, new Vector3(273.12f, 1868.66f, 8.76f));
				Cyborg3 = World.CreatePed(CyborgModel, new Vector3(298.23f, 1850.62f, 7.73f));
				Cyborg4 = World.CreatePed(CyborgModel, new Vector3(273.14f, 1816.28f, 4.71f));
				Cyborg5 = World.CreatePed(CyborgModel, new Vector3(241.35f, 1878.67f, 11.47f));
				Cyborg6 = World.CreatePed(CyborgModel, new Vector3(214.96f, 1870.67f, 13.15f));
				Cyborg7 = World.CreatePed(CyborgModel, new Vector3(211.5f, 1871.04f, 13.15f));

				/* Weapons */
				Soldier1.Weapons.Select(Weapon.Rifle_M4);
				// Every one of the 27 peds selects the same rifle before its ammunition is set in
				// the next block.
				Soldier2.Weapons.Select(Weapon.Rifle_M4);
				Soldier3.Weapons.Select(Weapon.Rifle_M4);
				Soldier4.Weapons.Select(Weapon.Rifle_M4);
				Soldier5.Weapons.Select(Weapon.Rifle_M4);
				Soldier6.Weapons.Select(Weapon.Rifle_M4);
				Soldier7.Weapons.Select(Weapon.Rifle_M4);
				Soldier8.Weapons.Select(Weapon.Rifle_M4);
				Soldier9.Weapons.Select(Weapon.Rifle_M4);
				Soldier10.Weapons.Select(Weapon.Rifle_M4);
				Soldier11.Weapons.Select(Weapon.Rifle_M4);
				Soldier12.Weapons.Select(Weapon.Rifle_M4);
				Soldier13.Weapons.Select(Weapon.Rifle_M4);
				Soldier14.Weapons.Select(Weapon.Rifle_M4);
				Soldier15.Weapons.Select(Weapon.Rifle_M4);
				Soldier16.Weapons.Select(Weapon.Rifle_M4);
				Soldier17.Weapons.Select(Weapon.Rifle_M4);
				Soldier18.Weapons.Select(Weapon.Rifle_M4);
				Soldier19.Weapons.Select(Weapon.Rifle_M4);
				Soldier20.Weapons.Select(Weapon.Rifle_M4);
				Cyborg1.Weapons.Select(Weapon.Rifle_M4);
				Cyborg2.Weapons.Select(Weapon.Rifle_M4);
				Cyborg3.Weapons.Select(Weapon.Rifle_M4);
				Cyborg4.Weapons.Select(Weapon.Rifle_M4);
				Cyborg5.Weapons.Select(Weapon.Rifle_M4);
				Cyborg6.Weapons.Select(Weapon.Rifle_M4);
				Cyborg7.Weapons.Select(Weapon.Rifle_M4);
				// Sets each ped's ammunition for the rifle selected above to 9999 rounds.
				Soldier1.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier2.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier3.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier4.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier5.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier6.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier7.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier8.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier9.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier10.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier11.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier12.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier13.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier14.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier15.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier16.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier17.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier18.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier19.Weapons.AssaultRifle_M4.Ammo = 9999;
				Soldier20.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg1.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg2.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg3.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg4.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg5.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg6.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg7.Weapons.AssaultRifle_M4.Ammo = 9999;


				/* Personal Settings */
				Soldier1.Health = 3000;
				// Soldiers get 3000 health; the second group gets 8000 below, so each of them
				// takes a little under three times as much damage to bring down.
				Soldier2.Health = 3000;
				Soldier3.Health = 3000;
				Soldier4.Health = 3000;
				Soldier5.Health = 3000;
				Soldier6.Health = 3000;
				Soldier7.Health = 3000;
				Soldier8.Health = 3000;
				Soldier9.Health = 3000;
				Soldier10.Health = 3000;
				Soldier11.Health = 3000;
				Soldier12.Health = 3000;
				Soldier13.Health = 3000;
				Soldier14.Health = 3000;
				Soldier15.Health = 3000;
				Soldier16.Health = 3000;
				Soldier17.Health = 3000;
				Soldier18.Health = 3000;
				Soldier19.Health = 3000;
				Soldier20.Health = 3000;
				// 8000 for each of the seven second-model peds, against 3000 for each soldier.
				Cyborg1.Health = 8000;
				Cyborg2.Health = 8000;
				Cyborg3.Health = 8000;
				Cyborg4.Health = 8000;
				Cyborg5.Health = 8000;
				Cyborg6.Health = 8000;
				Cyborg7.Health = 8000;

				// Only the twenty soldiers have accuracy set to 70. The second-model peds are left
				// at whatever accuracy the game gives them.
				Soldier1.Accuracy = 70;
				Soldier2.Accuracy = 70;
				Soldier3.Accuracy = 70;
				Soldier4.Accuracy = 70;
				Soldier5.Accuracy = 70;
				Soldier6.Accuracy = 70;
				Soldier7.Accuracy = 70;
				Soldier8.Accuracy = 70;
				Soldier9.Accuracy = 70;
				Soldier10.Accuracy = 70;
				Soldier11.Accuracy = 70;
				Soldier12.Accuracy = 70;
				Soldier13.Accuracy = 70;
				Soldier14.Accuracy = 70;
				Soldier15.Accuracy = 70;
				Soldier16.Accuracy = 70;
				Soldier17.Accuracy = 70;
				Soldier18.Accuracy = 70;
				Soldier19.Accuracy = 70;
				Soldier20.Accuracy = 70;

				// All 27 peds are flagged as enemies before they are given their fight task
				// further down.
				Soldier1.Enemy = true;
				Soldier2.Enemy = true;
				Soldier3.Enemy = true;
				Soldier4.Enemy = true;
				Soldier5.Enemy = true;
				Soldier6.Enemy = true;
				Soldier7.Enemy = true;
				Soldier8.Enemy = true;
				Soldier9.Enemy = true;
				Soldier10.Enemy = true;
				Soldier11.Enemy = true;
				Soldier12.Enemy = true;
				Soldier13.Enemy = true;
				Soldier14.Enemy = true;
				Soldier15.Enemy = true;
				Soldier16.Enemy = true;
				Soldier17.Enemy = true;
				Soldier18.Enemy = true;
				Soldier19.Enemy = true;
				Soldier20.Enemy = true;
				Cyborg1.Enemy = true;
				Cyborg2.Enemy = true;
				Cyborg3.Enemy = true;
				Cyborg4.Enemy = true;
				Cyborg5.Enemy = true;
				Cyborg6.Enemy = true;
				Cyborg7.Enemy = true;
				// Only the second-model peds have ragdolling turned off, so the soldiers can still
				// be knocked down while these cannot.
				Cyborg1.PreventRagdoll = true;
				Cyborg2.PreventRagdoll = true;
				Cyborg3.PreventRagdoll = true;
				Cyborg4.PreventRagdoll = true;
				Cyborg5.PreventRagdoll = true;
				Cyborg6.PreventRagdoll = true;
				Cyborg7.PreventRagdoll = true;

				/* Fighting Against the Player */
				Soldier1.Task.FightAgainst(Game.LocalPlayer.Character);
				// The player's character is read afresh for each call, at the time of this first
				// tick. Each ped is given one fight task aimed at that character, and the task is
				// set only once because the whole block never runs again.
				Soldier2.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier3.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier4.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier5.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier6.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier7.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier8.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier9.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier10.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier11.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier12.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier13.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier14.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier15.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier16.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier17.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier18.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier19.Task.FightAgainst(Game.LocalPlayer.Character);
				Soldier20.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg1.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg2.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg3.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg4.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg5.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg6.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg7.Task.FightAgainst(Game.LocalPlayer.Character);

				// Set only after every pass has finished, so the guard above skips all of this
				// setup on every later tick.
				Initialized = true;
			}
		}
	}
}

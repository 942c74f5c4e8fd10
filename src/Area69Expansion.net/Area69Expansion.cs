using System;
using GTA;
using GTA.Native;

namespace Area69Expansion.net
{
	public partial class Area69Expansion : Script
	{
		public Area69Expansion()
		{
			this.Tick += new EventHandler(this.ModTick);
		}

		public void ModTick(object sender, EventArgs e)
		{
			if (!Initialized)
			{
				/* Models */
				Model SoldierModel = "m_m_enforcer";
				Model CyborgModel = "m_o_mobster";

				/* Ped Spawning */
				Solder1 = World.CreatePed(SoldierModel, new Vector3(216.7f, 1875.73f, 13.15f));
				Solder2 = World.CreatePed(SoldierModel, new Vector3(210.55f, 1875.83f, 13.15f));
				Solder3 = World.CreatePed(SoldierModel, new Vector3(239.97f, 1871.98f, 11.47f));
				Solder4 = World.CreatePed(SoldierModel, new Vector3(254.24f, 1849.78f, 8.77f));
				Solder5 = World.CreatePed(SoldierModel, new Vector3(247.52f, 1843.56f, 8.77f));
				Solder6 = World.CreatePed(SoldierModel, new Vector3(259.3f, 1814.67f, 4.71f));
				Solder7 = World.CreatePed(SoldierModel, new Vector3(298.27f, 1833.88f, 7.73f));
				Solder8 = World.CreatePed(SoldierModel, new Vector3(281.89f, 1868.95f, 8.76f));
				Solder9 = World.CreatePed(SoldierModel, new Vector3(267.94f, 1863.27f, 8.76f));
				Solder10 = World.CreatePed(SoldierModel, new Vector3(262.69f, 1889.42f, -10.69f));
				Solder11 = World.CreatePed(SoldierModel, new Vector3(265.47f, 1882f, -30.38f));
				Solder12 = World.CreatePed(SoldierModel, new Vector3(95.53f, 1918.41f, 18.11f));
				Solder13 = World.CreatePed(SoldierModel, new Vector3(95.57f, 1922.81f, 18.1f));
				Solder14 = World.CreatePed(SoldierModel, new Vector3(160.9f, 1926.35f, 18.65f));
				Solder15 = World.CreatePed(SoldierModel, new Vector3(193.42f, 1905.62f, 17.65f));
				Solder16 = World.CreatePed(SoldierModel, new Vector3(219.63f, 1874.31f, 17.65f));
				Solder17 = World.CreatePed(SoldierModel, new Vector3(129.5f, 1857.82f, 17.75f));
				Solder18 = World.CreatePed(SoldierModel, new Vector3(117.7f, 1884.92f, 18.02f));
				Solder19 = World.CreatePed(SoldierModel, new Vector3(173.41f, 1880.34f, 20.88f));
				Solder20 = World.CreatePed(SoldierModel, new Vector3(204.86f, 1877.35f, 17.65f));
				Cyborg1 = World.CreatePed(CyborgModel, new Vector3(271.93f, 1857.34f, 8.76f));
				Cyborg2 = World.CreatePed(CyborgModel, new Vector3(273.12f, 1868.66f, 8.76f));
				Cyborg3 = World.CreatePed(CyborgModel, new Vector3(298.23f, 1850.62f, 7.73f));
				Cyborg4 = World.CreatePed(CyborgModel, new Vector3(273.14f, 1816.28f, 4.71f));
				Cyborg5 = World.CreatePed(CyborgModel, new Vector3(241.35f, 1878.67f, 11.47f));
				Cyborg6 = World.CreatePed(CyborgModel, new Vector3(214.96f, 1870.67f, 13.15f));
				Cyborg7 = World.CreatePed(CyborgModel, new Vector3(211.5f, 1871.04f, 13.15f));

				/* Weapons */
				Solder1.Weapons.Select(Weapon.Rifle_M4);
				Solder2.Weapons.Select(Weapon.Rifle_M4);
				Solder3.Weapons.Select(Weapon.Rifle_M4);
				Solder4.Weapons.Select(Weapon.Rifle_M4);
				Solder5.Weapons.Select(Weapon.Rifle_M4);
				Solder6.Weapons.Select(Weapon.Rifle_M4);
				Solder7.Weapons.Select(Weapon.Rifle_M4);
				Solder8.Weapons.Select(Weapon.Rifle_M4);
				Solder9.Weapons.Select(Weapon.Rifle_M4);
				Solder10.Weapons.Select(Weapon.Rifle_M4);
				Solder11.Weapons.Select(Weapon.Rifle_M4);
				Solder12.Weapons.Select(Weapon.Rifle_M4);
				Solder13.Weapons.Select(Weapon.Rifle_M4);
				Solder14.Weapons.Select(Weapon.Rifle_M4);
				Solder15.Weapons.Select(Weapon.Rifle_M4);
				Solder16.Weapons.Select(Weapon.Rifle_M4);
				Solder17.Weapons.Select(Weapon.Rifle_M4);
				Solder18.Weapons.Select(Weapon.Rifle_M4);
				Solder19.Weapons.Select(Weapon.Rifle_M4);
				Solder20.Weapons.Select(Weapon.Rifle_M4);
				Cyborg1.Weapons.Select(Weapon.Rifle_M4);
				Cyborg2.Weapons.Select(Weapon.Rifle_M4);
				Cyborg3.Weapons.Select(Weapon.Rifle_M4);
				Cyborg4.Weapons.Select(Weapon.Rifle_M4);
				Cyborg5.Weapons.Select(Weapon.Rifle_M4);
				Cyborg6.Weapons.Select(Weapon.Rifle_M4);
				Cyborg7.Weapons.Select(Weapon.Rifle_M4);
				Solder1.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder2.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder3.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder4.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder5.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder6.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder7.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder8.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder9.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder10.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder11.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder12.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder13.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder14.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder15.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder16.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder17.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder18.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder19.Weapons.AssaultRifle_M4.Ammo = 9999;
				Solder20.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg1.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg2.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg3.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg4.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg5.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg6.Weapons.AssaultRifle_M4.Ammo = 9999;
				Cyborg7.Weapons.AssaultRifle_M4.Ammo = 9999;


				/* Personal Settings */
				Solder1.Health = 3000;
				Solder2.Health = 3000;
				Solder3.Health = 3000;
				Solder4.Health = 3000;
				Solder5.Health = 3000;
				Solder6.Health = 3000;
				Solder7.Health = 3000;
				Solder8.Health = 3000;
				Solder9.Health = 3000;
				Solder10.Health = 3000;
				Solder11.Health = 3000;
				Solder12.Health = 3000;
				Solder13.Health = 3000;
				Solder14.Health = 3000;
				Solder15.Health = 3000;
				Solder16.Health = 3000;
				Solder17.Health = 3000;
				Solder18.Health = 3000;
				Solder19.Health = 3000;
				Solder20.Health = 3000;
				Cyborg1.Health = 8000;
				Cyborg2.Health = 8000;
				Cyborg3.Health = 8000;
				Cyborg4.Health = 8000;
				Cyborg5.Health = 8000;
				Cyborg6.Health = 8000;
				Cyborg7.Health = 8000;

				Solder1.Accuracy = 70;
				Solder2.Accuracy = 70;
				Solder3.Accuracy = 70;
				Solder4.Accuracy = 70;
				Solder5.Accuracy = 70;
				Solder6.Accuracy = 70;
				Solder7.Accuracy = 70;
				Solder8.Accuracy = 70;
				Solder9.Accuracy = 70;
				Solder10.Accuracy = 70;
				Solder11.Accuracy = 70;
				Solder12.Accuracy = 70;
				Solder13.Accuracy = 70;
				Solder14.Accuracy = 70;
				Solder15.Accuracy = 70;
				Solder16.Accuracy = 70;
				Solder17.Accuracy = 70;
				Solder18.Accuracy = 70;
				Solder19.Accuracy = 70;
				Solder20.Accuracy = 70;

				Solder1.Enemy = true;
				Solder2.Enemy = true;
				Solder3.Enemy = true;
				Solder4.Enemy = true;
				Solder5.Enemy = true;
				Solder6.Enemy = true;
				Solder7.Enemy = true;
				Solder8.Enemy = true;
				Solder9.Enemy = true;
				Solder10.Enemy = true;
				Solder11.Enemy = true;
				Solder12.Enemy = true;
				Solder13.Enemy = true;
				Solder14.Enemy = true;
				Solder15.Enemy = true;
				Solder16.Enemy = true;
				Solder17.Enemy = true;
				Solder18.Enemy = true;
				Solder19.Enemy = true;
				Solder20.Enemy = true;
				Cyborg1.Enemy = true;
				Cyborg2.Enemy = true;
				Cyborg3.Enemy = true;
				Cyborg4.Enemy = true;
				Cyborg5.Enemy = true;
				Cyborg6.Enemy = true;
				Cyborg7.Enemy = true;
				Cyborg1.PreventRagdoll = true;
				Cyborg2.PreventRagdoll = true;
				Cyborg3.PreventRagdoll = true;
				Cyborg4.PreventRagdoll = true;
				Cyborg5.PreventRagdoll = true;
				Cyborg6.PreventRagdoll = true;
				Cyborg7.PreventRagdoll = true;

				/* Fighting Against the Player */
				Solder1.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder2.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder3.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder4.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder5.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder6.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder7.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder8.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder9.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder10.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder11.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder12.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder13.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder14.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder15.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder16.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder17.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder18.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder19.Task.FightAgainst(Game.LocalPlayer.Character);
				Solder20.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg1.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg2.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg3.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg4.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg5.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg6.Task.FightAgainst(Game.LocalPlayer.Character);
				Cyborg7.Task.FightAgainst(Game.LocalPlayer.Character);

				Initialized = true;
			}
		}
	}
}

// Stand-in for ScriptHookDotNet and GTA IV: only the members the two scripts call.
// Values are stored and nothing more: no drawing, AI or combat.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace GTA
{
	public class Script
	{
		public event EventHandler Tick;
		public event EventHandler<KeyEventArgs> KeyDown;

		public bool Exists(Ped ped) { return ped != null && World.Peds.Contains(ped); }

		// The host's part: the real game runs these itself.
		public void RaiseTick() { Tick?.Invoke(this, EventArgs.Empty); }
		public void RaiseKeyDown(Keys key) { KeyDown?.Invoke(this, new KeyEventArgs(key)); }
	}

	public class KeyEventArgs : EventArgs
	{
		public KeyEventArgs(Keys key) { Key = key; }
		public Keys Key { get; }
	}

	public struct Model
	{
		public Model(string name) { Name = name; }
		public string Name { get; }
		public static implicit operator Model(string name) { return new Model(name); }
	}

	public struct Vector3
	{
		public float X, Y, Z;
		public Vector3(float x, float y, float z) { X = x; Y = y; Z = z; }
	}

	public enum Weapon { Unarmed, Rifle_M4 }

	public static class World
	{
		// The peds that exist: created and not deleted.
		public static List<Ped> Peds { get; } = new List<Ped>();

		public static Ped CreatePed(Model model, Vector3 position)
		{
			Ped ped = new Ped(model, position);
			Peds.Add(ped);
			return ped;
		}
	}

	public class Ped
	{
		internal Ped(Model model, Vector3 position) { Model = model; Position = position; }
		public Model Model { get; }
		public Vector3 Position { get; }
		public PedWeapons Weapons { get; } = new PedWeapons();
		public PedTasks Task { get; } = new PedTasks();
		public int Health { get; set; } = 100;
		public int Accuracy { get; set; }
		public bool Enemy { get; set; }
		public bool PreventRagdoll { get; set; }
		public bool isDead { get { return Health <= 0; } }
		public void Delete() { World.Peds.Remove(this); }
	}

	public class PedWeapons
	{
		public Weapon Selected { get; private set; }
		public WeaponAmmo AssaultRifle_M4 { get; } = new WeaponAmmo();
		public void Select(Weapon weapon) { Selected = weapon; }
	}

	public class WeaponAmmo
	{
		public int Ammo { get; set; }
	}

	public class PedTasks
	{
		public Ped FightingAgainst { get; private set; }
		public void FightAgainst(Ped target) { FightingAgainst = target; }
	}

	public static class Game
	{
		public static Player LocalPlayer { get; } = new Player();
	}

	public class Player
	{
		/// <summary>
		/// This player ped is never added to World.Peds, so Exists gives false for it here, while
		/// in the game the player's ped exists.
		/// </summary>
		public Ped Character { get; } = new Ped("player", new Vector3(0, 0, 0));
	}
}

namespace GTA.Native
{
	// Imported by Area69Expansion.cs and not used.
	public static class Function { }
}

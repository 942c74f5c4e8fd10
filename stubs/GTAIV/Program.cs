// Stand-in for GTA IV and ScriptHookDotNet's script loader: creates both scripts as the game does at its start,
// ticks them, and hands them the keys read from standard input, one a line ("kill" leaves every ped dead).
using System;
using System.Windows.Forms;
using GTA;

namespace GTAIV
{
	static class Program
	{
		static void Main()
		{
			Script[] scripts = { new Area69Expansion.net.Area69Expansion(), new SpawnMoreArea69NPCs.net.SpawnMoreArea69NPCs() };
			Tick(scripts);
			string line;
			while ((line = Console.ReadLine()) != null)
			{
				line = line.Trim();
				if (line == "kill")
					foreach (Ped ped in World.Peds) ped.Health = 0;
				else if (Enum.IsDefined(typeof(Keys), line))
					foreach (Script script in scripts) script.RaiseKeyDown((Keys)Enum.Parse(typeof(Keys), line));
				else
					Console.WriteLine("error: no key named '" + line + "'");
				Tick(scripts);
			}
		}

		static void Tick(Script[] scripts)
		{
			foreach (Script script in scripts) script.RaiseTick();
			Console.WriteLine(World.Peds.Count + " peds");
			foreach (Ped ped in World.Peds)
				Console.WriteLine("{0} at ({1}, {2}, {3}) {4} ammo {5} health {6} accuracy {7} enemy {8} ragdoll-prevented {9} fights-player {10}",
					ped.Model.Name, ped.Position.X, ped.Position.Y, ped.Position.Z, ped.Weapons.Selected, ped.Weapons.AssaultRifle_M4.Ammo,
					ped.Health, ped.Accuracy, ped.Enemy, ped.PreventRagdoll, ped.Task.FightingAgainst == Game.LocalPlayer.Character);
		}
	}
}

/*
 * Checks both scripts against the stub world: the 27-ped batch with its models, places, weapons
 * and stats, and when each script spawns or deletes it. All tests share the static World.Peds
 * list, so the constructor empties it before each test and the assembly attribute stops tests from
 * running in parallel.
 */
using System.Linq;
using System.Windows.Forms;
using GTA;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Area69.Tests
{
	public class ScriptTests
	{
		// Where the 20 soldiers, then the 7 cyborgs, stand.
		static readonly float[,] Places =
		{
			{ 216.7f, 1875.73f, 13.15f }, { 210.55f, 1875.83f, 13.15f }, { 239.97f, 1871.98f, 11.47f }, { 254.24f, 1849.78f, 8.77f },
			{ 247.52f, 1843.56f, 8.77f }, { 259.3f, 1814.67f, 4.71f }, { 298.27f, 1833.88f, 7.73f }, { 281.89f, 1868.95f, 8.76f },
			{ 267.94f, 1863.27f, 8.76f }, { 262.69f, 1889.42f, -10.69f }, { 265.47f, 1882f, -30.38f }, { 95.53f, 1918.41f, 18.11f },
			{ 95.57f, 1922.81f, 18.1f }, { 160.9f, 1926.35f, 18.65f }, { 193.42f, 1905.62f, 17.65f }, { 219.63f, 1874.31f, 17.65f },
			{ 129.5f, 1857.82f, 17.75f }, { 117.7f, 1884.92f, 18.02f }, { 173.41f, 1880.34f, 20.88f }, { 204.86f, 1877.35f, 17.65f },
			{ 271.93f, 1857.34f, 8.76f }, { 273.12f, 1868.66f, 8.76f }, { 298.23f, 1850.62f, 7.73f }, { 273.14f, 1816.28f, 4.71f },
			{ 241.35f, 1878.67f, 11.47f }, { 214.96f, 1870.67f, 13.15f }, { 211.5f, 1871.04f, 13.15f },
		};

		public ScriptTests()
		{
			World.Peds.Clear();
		}

		/// <summary>
		/// Expects the peds in spawn order, 0 to 19 soldiers and 20 to 26 cyborgs, each at the
		/// matching Places row; index 20, for example, must be an m_o_mobster at (271.93, 1857.34,
		/// 8.76) with 8000 health and accuracy 0.
		/// </summary>
		static void AssertArea69Batch()
		{
			Assert.Equal(27, World.Peds.Count);
			for (int i = 0; i < 27; i++)
			{
				Ped ped = World.Peds[i];
				bool cyborg = i >= 20;
				Assert.Equal(cyborg ? "m_o_mobster" : "m_m_enforcer", ped.Model.Name);
				// Default struct equality compares the three floats exactly.
				Assert.Equal(new Vector3(Places[i, 0], Places[i, 1], Places[i, 2]), ped.Position);
				Assert.Equal(Weapon.Rifle_M4, ped.Weapons.Selected);
				Assert.Equal(9999, ped.Weapons.AssaultRifle_M4.Ammo);
				Assert.Equal(cyborg ? 8000 : 3000, ped.Health);
				Assert.Equal(cyborg ? 0 : 70, ped.Accuracy);
				Assert.True(ped.Enemy);
				Assert.Equal(cyborg, ped.PreventRagdoll);
				Assert.Same(Game.LocalPlayer.Character, ped.Task.FightingAgainst);
			}
		}

		[Fact]
		public void Area69ExpansionSpawnsTheGarrisonOnTheFirstTickOnly()
		{
			var script = new Area69Expansion.net.Area69Expansion();
			script.RaiseTick();
			AssertArea69Batch();
			// A second tick must add no peds.
			script.RaiseTick();
			Assert.Equal(27, World.Peds.Count);
		}

		[Fact]
		public void KeyBSpawnsTheBatchOnlyWhileNoneOfItExists()
		{
			var script = new SpawnMoreArea69NPCs.net.SpawnMoreArea69NPCs();
			script.RaiseKeyDown(Keys.X);
			Assert.Empty(World.Peds);
			script.RaiseKeyDown(Keys.B);
			AssertArea69Batch();
			// ToList copies the peds first because Delete removes them from World.Peds during the
			// loop; this leaves the last cyborg, so the next B adds nothing.
			foreach (Ped ped in World.Peds.Take(26).ToList()) ped.Delete();
			script.RaiseKeyDown(Keys.B);
			Assert.Single(World.Peds);
		}

		[Fact]
		public void TickDeletesTheBatchOnceAllOfItIsDead()
		{
			var script = new SpawnMoreArea69NPCs.net.SpawnMoreArea69NPCs();
			script.RaiseKeyDown(Keys.B);
			foreach (Ped ped in World.Peds.Take(26)) ped.Health = 0;
			script.RaiseTick();
			Assert.Equal(27, World.Peds.Count);
			// One living cyborg kept the whole batch in place; once it dies, the next tick deletes
			// all 27, and B then spawns a fresh batch.
			World.Peds[26].Health = 0;
			script.RaiseTick();
			Assert.Empty(World.Peds);
			script.RaiseKeyDown(Keys.B);
			Assert.Equal(27, World.Peds.Count);
		}
	}
}

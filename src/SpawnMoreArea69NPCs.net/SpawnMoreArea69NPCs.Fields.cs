/*
 * Holds handles for the 20 soldiers and 7 cyborgs spawned on key B; tests show key B spawns them
 * again only once none of them exists.
 */
using GTA;

namespace SpawnMoreArea69NPCs.net
{
    public partial class SpawnMoreArea69NPCs
    {
        Ped Soldier1, Soldier2, Soldier3, Soldier4, Soldier5, Soldier6, Soldier7, Soldier8, Soldier9, Soldier10;
        Ped Soldier11, Soldier12, Soldier13, Soldier14, Soldier15, Soldier16, Soldier17, Soldier18, Soldier19, Soldier20;
        Ped Cyborg1, Cyborg2, Cyborg3, Cyborg4, Cyborg5, Cyborg6, Cyborg7;
    }
}

using GTA;

namespace Area69Expansion.net
{
	public partial class Area69Expansion
	{
		Ped Solder1, Solder2, Solder3, Solder4, Solder5, Solder6, Solder7, Solder8, Solder9, Solder10;
		Ped Solder11, Solder12, Solder13, Solder14, Solder15, Solder16, Solder17, Solder18, Solder19, Solder20;
		Ped Cyborg1, Cyborg2, Cyborg3, Cyborg4, Cyborg5, Cyborg6, Cyborg7;
		bool Initialized;
	}
}

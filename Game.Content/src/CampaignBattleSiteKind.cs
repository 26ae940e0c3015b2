namespace Game.Content;

/// <summary>
/// Turns the destruction of a ship into a persistent place the player may approach later.
/// </summary>
public enum CampaignBattleSiteKind
{
	 /// <summary>
	 /// Scattered wreckage and mineral pieces.
	 /// </summary>
	 Wreck,

	 /// <summary>
	 /// Temporary burning wreckage hovering above the place of destruction.
	 /// </summary>
	 WreckFire,

	 /// <summary>
	 /// A larger remembered fleet action or battle.
	 /// </summary>
	 GreatBattle,

	 /// <summary>
	 /// A planet reduced by another planet's attack.
	 /// </summary>
	 Siege,

	 /// <summary>
	 /// A temporary living interception from another currently simulated battle zone.
	 /// </summary>
	 Clash
}

using System.Diagnostics.CodeAnalysis;

namespace Game.Content
{
	/// <summary>
	/// Describes one spaceship blueprint available in the content pack.
	/// </summary>
	public sealed record ShipDefinition : IContentDefinition
	{
		/// <summary>
		/// Gets the maximum number of meaningful abilities a ship may reference.
		/// </summary>
		public const int MaximumAbilities = 3;
		/// <summary>
		/// Gets the stable ship id.
		/// </summary>
		public required string Id { get; init; }

		/// <summary>
		/// Gets the localization key for the ship name.
		/// </summary>
		public required string NameKey { get; init; }

		/// <summary>
		/// Gets the model id.
		/// </summary>
		public required string ModelId { get; init; }

		/// <summary>
		/// Gets the designated ship role.
		/// </summary>
		public required ShipRole Role { get; init; }

		/// <summary>
		/// Gets compatible model variant ids.
		/// </summary>
		public string[] ModelVariantIds { get; set; } = [];

		/// <summary>
		/// Gets the model length in meters.
		/// </summary>
		public required float LengthMeters { get; init; }

		/// <summary>
		/// Gets forward speed in meters per second.
		/// </summary>
		public required float SpeedMetersPerSecond { get; init; }

		/// <summary>
		/// Gets the weapon id used for this blueprint.
		/// </summary>
		public string WeaponId { get; init; } = "";

		/// <summary>
		/// Gets hull points.
		/// </summary>
		public required float HullPoints { get; init; }

		/// <summary>
		/// Gets the armour class id.
		/// </summary>
		public required string ArmourClassId { get; init; }

		/// <summary>
		/// Gets the target class id.
		/// </summary>
		public required string TargetClassId { get; init; }

		/// <summary>
		/// Gets the shield type id.
		/// </summary>
		public string ShieldTypeId { get; init; } = "";

		/// <summary>
		/// Gets maximum shield points.
		/// </summary>
		public float ShieldPoints { get; init; }

		/// <summary>
		/// Gets shield regeneration per second.
		/// </summary>
		public float ShieldRegenPerSecond { get; init; }
		/// <summary>
		/// Gets the installed ship kit damage percentage.
		/// </summary>
		public float DamagePercent { get; set; } = 100f;

		/// <summary>
		/// Gets heading response in degrees per second.
		/// </summary>
		public required float TurnDegreesPerSecond { get; init; }

		/// <summary>
		/// Gets seconds used to reach forward speed.
		/// </summary>
		public required float AccelerationSeconds { get; init; }
		/// <summary>
		/// Gets optional full flight-assist profile.
		/// </summary>
		public ShipHandling Handling { get; set; }
		/// <summary>
		/// Gets visual and tactical hardpoint definitions.
		/// </summary>
		public HardpointDefinition[] Hardpoints { get; set; } = [];
		/// <summary>
		/// Gets three meaningful fixed ability ids, or no ids for deliberate unarmed hulls.
		/// </summary>
		public string[] AbilityIds { get; set; } = [];
	}
}

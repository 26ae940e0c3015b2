namespace Game.Content;

using System.Numerics;

using Engine.Math;

/// <summary>
/// Global Game Setup tunables.
/// </summary>
public sealed record SandboxRulesDefinition
{
	/// <summary>
	/// Galaxy size choices available to players.
	/// </summary>
	public required SandboxGalaxySizeDefinition[] Sizes { get; init; }

	/// <summary>
	/// Galaxy shapes available to the setup sliders.
	/// </summary>
	public required SandboxGalaxyShapeDefinition[] Shapes { get; init; }

	/// <summary>
	/// Size selected by default.
	/// </summary>
	public required string DefaultSizeId { get; init; }

	/// <summary>
	/// Shape composition selected by default.
	/// </summary>
	public required string DefaultShapeId { get; init; }

	/// <summary>
	/// Normal empire count options.
	/// </summary>
	public required IntRangeDefinition EmpireCount { get; init; }

	/// <summary>
	/// Resource supply is random while these tunables do not change galaxy size.
	/// </summary>
	public required IntRangeDefinition ResourcePercent { get; init; }

	/// <summary>
	/// AI technology cost is randomized separately.
	/// </summary>
	public required IntRangeDefinition ResearchCostPercent { get; init; }

	/// <summary>
	/// Starting money score is randomized separately.
	/// </summary>
	public required IntRangeDefinition StartingCreditsPercent { get; init; }

	/// <summary>
	/// Shared percentage slider increment.
	/// </summary>
	public int PercentStep { get; set; } = 25;

	/// <summary>
	/// Upper bound for AI-selected hero, fallen-empire, marauder, and crisis coverage.
	/// Inner setup sliders, authored-faction inheritance, and the hard overlap cap use this same reserve.
	/// </summary>
	public required int AuthoredFactionPercent { get; init; }

	/// <summary>
	/// Planet name set in the future names catalog.
	/// </summary>
	public required string NameSetId { get; init; }

	/// <summary>
	/// Additional income between ten and twenty percent per owned province is randomized separately.
	/// </summary>
	public IntRangeDefinition ProvinceIncomeBonusPercent { get; set; } = new(10, 10);

	/// <summary>
	/// AI-only empire.
	/// </summary>
	public required string EmpireDescriptionKey { get; init; }

	/// <summary>
	/// AI-only fallen empire.
	/// </summary>
	public required string FallenEmpireDescriptionKey { get; init; }

	/// <summary>
	/// AI-only marauder.
	/// </summary>
	public required string MarauderDescriptionKey { get; init; }

	/// <summary>
	/// Existing AI-only extra threat.
	/// </summary>
	public required string CrisisDescriptionKey { get; init; }

	/// <summary>
	/// Recruitment definitions that create the host empire's second complete standard fleet.
	/// Kept mutable for debug rule files without visible slider changes.
	/// </summary>
	public string[] SecondFleetRecruitmentIds { get; set; } = [];

	/// <summary>
	/// Fleet list name for the merged second starting fleet.
	/// </summary>
	public string? SecondFleetNameKey { get; init; }

	/// <summary>
	/// Buildings that are already completed while making the second fleet.
	/// This keeps the pair from chasing shipyard farms and Fleet Logistics.
	/// </summary>
	public string[] SecondFleetBuildingIds { get; set; } = [];
}

/// <summary>
/// One sampled component in a procedural galaxy shape.
/// </summary>
public sealed record SandboxShapePartDefinition
{
	/// <summary>
	/// Component form.
	/// </summary>
	public required SandboxShapePartKind Kind { get; init; }

	/// <summary>
	/// Relative selection weight. Zero disables a component.
	/// </summary>
	public required float Weight { get; init; }

	/// <summary>
	/// Number of arms, spokes, or cluster seeds.
	/// </summary>
	public int Count { get; set; } = 1;

	/// <summary>
	/// Lower radius affected by this component.
	/// </summary>
	public float InnerRadius { get; init; }

	/// <summary>
	/// Upper radius affected by this component.
	/// </summary>
	public float OuterRadius { get; set; } = 1f;

	/// <summary>
	/// Band half-width or cluster radius as a normalized fraction.
	/// </summary>
	public float Width { get; set; } = 0.1f;

	/// <summary>
	/// Trailing spiral twist in radians. Negative values wind clockwise.
	/// </summary>
	public float Twist { get; init; }

	/// <summary>
	/// Vertical squash.
	/// </summary>
	public float Flatten { get; set; } = 1f;
}

/// <summary>
/// Samples a normalized galaxy disc from a weighted set of parts.
/// </summary>
internal sealed class SandboxShapeSampler
{
	private readonly (SandboxShapePartDefinition Part, float Twist, float Width, float Flatten, Vector2[] Clusters)[] _parts;
	private readonly float[] _weights;
	private readonly float _total;
	private readonly float _rotation;

	internal SandboxShapeSampler(SandboxGalaxyShapeDefinition shape, Random random)
	{
		// One random rotation per sampler turns the whole galaxy, so arms and bars do not always
		// start along the positive X axis.
		_rotation = random.NextSingle() * (MathF.PI * 2f);
		_parts = new (SandboxShapePartDefinition, float, float, float, Vector2[])[shape.Parts.Length];
		_weights = new float[shape.Parts.Length];
		for(int i = 0; i < shape.Parts.Length; i++)
		{
			SandboxShapePartDefinition part = shape.Parts[i];
			// Per-part jitter: twist varies by plus or minus 15 percent, e.g. 3 radians becomes
			// between 2.55 and 3.45. Width and flatten are clamped afterwards so a jittered value
			// stays inside 0.01..1 and 0.2..1.
			float twist = part.Twist * Vary(random, 0.15f);
			float width = Math.Clamp(part.Width * Vary(random, 0.15f), 0.01f, 1f);
			float flatten = Math.Clamp(part.Flatten * Vary(random, 0.1f), 0.2f, 1f);
			Vector2[] clusters = part.Kind == SandboxShapePartKind.Clusters
				? Clusters(part, random) : Array.Empty<Vector2>();
			_parts[i] = (part, twist, width, flatten, clusters);
			// _weights holds running totals, e.g. weights 2, 1, 3 give 2, 3, 6 with _total 6,
			// which the selection in Sample relies on.
			_total += part.Weight;
			_weights[i] = _total;
		}
	}

	internal Vector2 Sample(Random random)
	{
		// Rejection loop: parts can place points outside the unit disc (Gaussian tails, unclamped
		// ring or cluster spread), so only points with length at most one are kept. After 64
		// misses a uniform disc point is returned, unrotated since rotation does not change a
		// uniform disc.
		for(int attempt = 0; attempt < 64; attempt++)
		{
			float selection = random.NextSingle() * _total;
			int index = 0;
			// Linear scan over cumulative weights picks the first part whose running total exceeds
			// the draw. Zero-weight parts repeat the previous total, so a draw never lands on them
			// unless they are last and every total is zero, in which case index falls to the final
			// part.
			while(index < _weights.Length - 1 && selection >= _weights[index])
				index++;
			Vector2 position = Sample(_parts[index], random);
			if(position.LengthSquared() <= 1f)
				return Rotate(position, _rotation);
		}
		return Disc(random, 0f, 1f);
	}

	private static Vector2 Sample((SandboxShapePartDefinition Part, float Twist, float Width, float Flatten, Vector2[] Clusters) item, Random random)
	{
		SandboxShapePartDefinition part = item.Part;
		float twist = item.Twist;
		float width = item.Width;
		float flatten = item.Flatten;
		Vector2[] clusters = item.Clusters;
		switch(part.Kind)
		{
		case SandboxShapePartKind.Disc:
		{
			Vector2 disc = Disc(random, part.InnerRadius, part.OuterRadius);
			return new Vector2(disc.X, disc.Y * flatten);
		}
		case SandboxShapePartKind.Core:
		{
			// Half-normal falloff outward from InnerRadius, capped at OuterRadius so the core
			// never spills past its band.
			float radius = MathF.Min(part.OuterRadius, part.InnerRadius
				+ MathF.Abs(Gaussian(random)) * width);
			float angle = random.NextSingle() * (MathF.PI * 2f);
			return new Vector2(DetMath.Cos(angle) * radius, DetMath.Sin(angle) * radius * flatten);
		}
		case SandboxShapePartKind.Arms:
		case SandboxShapePartKind.Spokes:
		{
			// Count must be at least one here, since random.Next(0) returns zero and the angle
			// division would then be by zero.
			int branch = random.Next(part.Count);
			float distance = random.NextSingle();
			float radius = part.InnerRadius + distance * (part.OuterRadius - part.InnerRadius);
			// Arms bend in proportion to distance along the branch, giving a spiral; spokes stay
			// straight.
			float bend = part.Kind == SandboxShapePartKind.Arms ? twist * distance : 0f;
			float angle = branch * (MathF.PI * 2f) / part.Count + bend;
			Vector2 ray = new(DetMath.Cos(angle), DetMath.Sin(angle));
			Vector2 tangent = new(-ray.Y, ray.X);
			// Gaussian offset along the tangent spreads stars sideways across the branch by Width.
			return ray * radius + tangent * (Gaussian(random) * width);
		}
		case SandboxShapePartKind.Bar:
			// The bar lies along X and spans from minus to plus OuterRadius, so the sampler
			// rotation sets its direction.
			return new Vector2((random.NextSingle() * 2f - 1f) * part.OuterRadius,
				Gaussian(random) * width);
		case SandboxShapePartKind.Ring:
		{
			float radius = (part.InnerRadius + part.OuterRadius) / 2f
				+ Gaussian(random) * width;
			float angle = random.NextSingle() * (MathF.PI * 2f);
			return new Vector2(DetMath.Cos(angle) * radius, DetMath.Sin(angle) * radius * flatten);
		}
		default:
			// Any kind not handled above is treated as clusters; for a non-cluster kind the
			// clusters array is empty and random.Next(0) yields zero, which indexes past the end.
			return clusters[random.Next(clusters.Length)]
				+ new Vector2(Gaussian(random), Gaussian(random)) * width;
		}
	}

	/// <summary>
	/// Best-candidate placement: each seed keeps, out of 12 random disc points, the one farthest
	/// from the seeds already placed. The first seed sees float.MaxValue for every candidate and so
	/// keeps the first one.
	/// </summary>
	private static Vector2[] Clusters(SandboxShapePartDefinition part, Random random)
	{
		Vector2[] clusters = new Vector2[part.Count];
		for(int i = 0; i < clusters.Length; i++)
		{
			float best = -1f;
			for(int candidate = 0; candidate < 12; candidate++)
			{
				Vector2 position = Disc(random, part.InnerRadius, part.OuterRadius);
				float distance = float.MaxValue;
				for(int previous = 0; previous < i; previous++)
				{
					distance = MathF.Min(distance,
						Vector2.DistanceSquared(position, clusters[previous]));
				}
				if(distance > best)
				{
					best = distance;
					clusters[i] = position;
				}
			}
		}
		return clusters;
	}

	private static Vector2 Disc(Random random, float inner, float outer)
	{
		// Taking the square root of a uniform draw between inner squared and outer squared spreads
		// points evenly by area over the annulus instead of bunching them at the centre.
		float radius = MathF.Sqrt(inner * inner
			+ random.NextSingle() * (outer * outer - inner * inner));
		float angle = random.NextSingle() * (MathF.PI * 2f);
		return new Vector2(DetMath.Cos(angle), DetMath.Sin(angle)) * radius;
	}

	private static float Gaussian(Random random)
	{
		// Using 1 minus NextSingle keeps u in (0, 1], so the log is never taken of zero. This is
		// the Box-Muller transform and yields a standard normal value.
		float u = 1f - random.NextSingle();
		return MathF.Sqrt(-2f * DetMath.Log(u))
			* DetMath.Cos(MathF.PI * 2f * random.NextSingle());
	}

	private static float Vary(Random random, float share)
	{
		return 1f + (random.NextSingle() * 2f - 1f) * share;
	}

	private static Vector2 Rotate(Vector2 point, float angle)
	{
		float cos = DetMath.Cos(angle), sine = DetMath.Sin(angle);
		return new Vector2(point.X * cos - point.Y * sine, point.X * sine + point.Y * cos);
	}
}

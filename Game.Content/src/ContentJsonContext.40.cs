namespace Game.Content;

using System;
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

[GeneratedCode("System.Text.Json.SourceGeneration", "10.0.14.42308")]
[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
[JsonSerializable(typeof(ContentDocument))]
[JsonSerializable(typeof(ModManifest))]
[JsonSerializable(typeof(TextDocument))]
[JsonSerializable(typeof(TextLanguageManifest))]
[JsonSerializable(typeof(BattleControlKeysDefinition))]
[JsonSerializable(typeof(ColorGradeFile))]
internal sealed partial class ContentJsonContext : JsonSerializerContext
{
	private static JsonPropertyInfo[] BattleHelmDefinitionPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] properties = new JsonPropertyInfo[18];

		JsonPropertyInfoValues<FloatRangeDefinition> info0 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).TurnRampShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "TurnRampShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("TurnRampShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
		properties[0].IsRequired = true;
		properties[0].IsGetNullable = false;
		properties[0].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info1 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).TurnShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "TurnShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("TurnShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
		properties[1].IsRequired = true;
		properties[1].IsGetNullable = false;
		properties[1].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info2 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SpeedShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SpeedShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SpeedShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
		properties[2].IsRequired = true;
		properties[2].IsGetNullable = false;
		properties[2].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info3 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).ReactionSeconds,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ReactionSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("ReactionSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
		properties[3].IsRequired = true;
		properties[3].IsGetNullable = false;
		properties[3].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info4 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).RippleSeconds,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RippleSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("RippleSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
		properties[4].IsRequired = true;
		properties[4].IsGetNullable = false;
		properties[4].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info5 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SettleSeconds,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SettleSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SettleSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
		properties[5].IsRequired = true;
		properties[5].IsGetNullable = false;
		properties[5].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info6 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).DriftShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "DriftShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("DriftShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
		properties[6].IsRequired = true;
		properties[6].IsGetNullable = false;
		properties[6].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info7 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).FightDrift,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "FightDrift",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("FightDrift", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
		properties[7].IsRequired = true;
		properties[7].IsGetNullable = false;
		properties[7].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info8 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SwayRadiansPerSecond,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SwayRadiansPerSecond",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SwayRadiansPerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
		properties[8].IsRequired = true;
		properties[8].IsGetNullable = false;
		properties[8].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info9 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).WanderDegrees,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "WanderDegrees",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("WanderDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
		properties[9].IsRequired = true;
		properties[9].IsGetNullable = false;
		properties[9].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info10 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).AimDegrees,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AimDegrees",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("AimDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
		properties[10].IsRequired = true;
		properties[10].IsGetNullable = false;
		properties[10].IsSetNullable = false;

		JsonPropertyInfoValues<float> info11 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SwerveDamageShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SwerveDamageShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SwerveDamageShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), Array.Empty<Type>(), null)!,
		};
		properties[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
		properties[11].IsRequired = true;

		JsonPropertyInfoValues<FloatRangeDefinition> info12 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SwerveChance,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SwerveChance",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SwerveChance", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
		properties[12].IsRequired = true;
		properties[12].IsGetNullable = false;
		properties[12].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info13 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SwerveShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SwerveShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SwerveShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
		properties[13].IsRequired = true;
		properties[13].IsGetNullable = false;
		properties[13].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info14 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).SwerveSeconds,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "SwerveSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("SwerveSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
		properties[14].IsRequired = true;
		properties[14].IsGetNullable = false;
		properties[14].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info15 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).ListDegrees,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ListDegrees",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("ListDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
		properties[15].IsRequired = true;
		properties[15].IsGetNullable = false;
		properties[15].IsSetNullable = false;

		JsonPropertyInfoValues<FloatRangeDefinition> info16 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).AdriftTurnDegreesPerSecond,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AdriftTurnDegreesPerSecond",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("AdriftTurnDegreesPerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)!,
		};
		properties[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
		properties[16].IsRequired = true;
		properties[16].IsGetNullable = false;
		properties[16].IsSetNullable = false;

		JsonPropertyInfoValues<float> info17 = new()
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(global::Game.Content.BattleHelmDefinition),
			Converter = null,
			Getter = static obj => ((global::Game.Content.BattleHelmDefinition)obj).AdriftBrakeShare,
			Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AdriftBrakeShare",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(global::Game.Content.BattleHelmDefinition).GetProperty("AdriftBrakeShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), Array.Empty<Type>(), null)!,
		};
		properties[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
		properties[17].IsRequired = true;

		return properties;
	}
}

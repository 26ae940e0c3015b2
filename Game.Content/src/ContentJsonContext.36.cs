/*
 * Turns a battle-effect sound definition into JSON, and supplies the System.Text.Json metadata for
 * that type and for its drop sub-definition. The serialize handler writes each member in a fixed
 * order. It hands nested objects and arrays to sibling handlers on this same context. It throws
 * JsonException when a member that is checked for null turns out to be null. A
 * constructor-parameter table tells deserialization which slot of the argument array each member
 * fills. For the drop definition, a cached JsonTypeInfo property resolves through Options, which
 * reaches Create_BattleEffectSoundDropDefinition; that method builds object metadata whose eleven
 * property infos are all marked required.
 */
using System;
using System.Collections.Frozen;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext : JsonSerializerContext
{
	/// <summary>
	/// The JSON member order is exactly the order of the calls below, so moving a block reorders
	/// the output. Each reference member that is checked is read into a local, tested for null, and
	/// only then gets its property name written. The nested value goes to the matching handler on
	/// this context.
	/// </summary>
	private void BattleEffectSoundDefinitionSerializeHandler(Utf8JsonWriter writer, BattleEffectSoundDefinition value)
	{
		// Puts the JSON member name (for example "cues") and the fixed type name into the message,
		// so a failure shows which member was null.
		void ThrowPropertyNullException(string propertyName)
		{
			throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "BattleEffectSoundDefinition"));
		}
		// A null root is written as JSON null rather than rejected; only the members further down
		// are checked for null.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}
		writer.WriteStartObject();
		// Cues, Kinds and MusicPaths are arrays and must be non-null. An empty array passes the
		// check and is written by the array handler.
		BattleEffectCueDefinition[] cues = value.Cues;
		if (cues == null)
		{
			ThrowPropertyNullException("cues");
		}
		writer.WritePropertyName(PropName_cues);
		BattleEffectCueDefinitionArraySerializeHandler(writer, cues);
		BattleEffectSoundKindDefinition[] kinds = value.Kinds;
		if (kinds == null)
		{
			ThrowPropertyNullException("kinds");
		}
		writer.WritePropertyName(PropName_kinds);
		BattleEffectSoundKindDefinitionArraySerializeHandler(writer, kinds);
		string[] musicPaths = value.MusicPaths;
		if (musicPaths == null)
		{
			ThrowPropertyNullException("musicPaths");
		}
		writer.WritePropertyName(PropName_musicPaths);
		StringArraySerializeHandler(writer, musicPaths);
		// MusicGain, BedShotsForFull and ChannelSources are value types, so they are written
		// directly as numbers with no null check.
		writer.WriteNumber(PropName_musicGain, value.MusicGain);
		// BedCueId is the only string member and is not checked. Utf8JsonWriter.WriteString writes
		// JSON null when the string is null, which matches IsNullable = true in the constructor
		// table.
		writer.WriteString(PropName_bedCueId, value.BedCueId);
		// BedGain uses the same FloatRangeDefinition handler that the drop definition's RingHertz
		// relies on.
		FloatRangeDefinition bedGain = value.BedGain;
		if (bedGain == null)
		{
			ThrowPropertyNullException("bedGain");
		}
		writer.WritePropertyName(PropName_bedGain);
		FloatRangeDefinitionSerializeHandler(writer, bedGain);
		writer.WriteNumber(PropName_bedShotsForFull, value.BedShotsForFull);
		BattleEffectSoundSpaceDefinition space = value.Space;
		if (space == null)
		{
			ThrowPropertyNullException("space");
		}
		writer.WritePropertyName(PropName_space);
		BattleEffectSoundSpaceDefinitionSerializeHandler(writer, space);
		writer.WriteNumber(PropName_channelSources, value.ChannelSources);
		// AirAbsorption is a float array written by the Single array handler. A null array throws
		// here before its name is written.
		float[] airAbsorption = value.AirAbsorption;
		if (airAbsorption == null)
		{
			ThrowPropertyNullException("airAbsorption");
		}
		writer.WritePropertyName(PropName_airAbsorption);
		SingleArraySerializeHandler(writer, airAbsorption);
		// Reverb and Occlusion are passed on without a null check, which lines up with their
		// IsNullable = true entries at positions 9 and 10.
		writer.WritePropertyName(PropName_reverb);
		BattleEffectReverbDefinitionSerializeHandler(writer, value.Reverb);
		writer.WritePropertyName(PropName_occlusion);
		BattleEffectOcclusionDefinitionSerializeHandler(writer, value.Occlusion);
		// HullMaterial and BodyMaterial share one type and one handler but are checked separately,
		// so the exception message names whichever one is null.
		BattleEffectSoundMaterialDefinition hullMaterial = value.HullMaterial;
		if (hullMaterial == null)
		{
			ThrowPropertyNullException("hullMaterial");
		}
		writer.WritePropertyName(PropName_hullMaterial);
		BattleEffectSoundMaterialDefinitionSerializeHandler(writer, hullMaterial);
		BattleEffectSoundMaterialDefinition bodyMaterial = value.BodyMaterial;
		if (bodyMaterial == null)
		{
			ThrowPropertyNullException("bodyMaterial");
		}
		writer.WritePropertyName(PropName_bodyMaterial);
		BattleEffectSoundMaterialDefinitionSerializeHandler(writer, bodyMaterial);
		BattleEffectWeaponVolumeDefinition weaponVolume = value.WeaponVolume;
		if (weaponVolume == null)
		{
			ThrowPropertyNullException("weaponVolume");
		}
		writer.WritePropertyName(PropName_weaponVolume);
		BattleEffectWeaponVolumeDefinitionSerializeHandler(writer, weaponVolume);
		BattleEffectBattleVolumeDefinition battleVolume = value.BattleVolume;
		if (battleVolume == null)
		{
			ThrowPropertyNullException("battleVolume");
		}
		writer.WritePropertyName(PropName_battleVolume);
		BattleEffectBattleVolumeDefinitionSerializeHandler(writer, battleVolume);
		// Engines is passed on unchecked, like the other members marked IsNullable = true
		// (position 15).
		writer.WritePropertyName(PropName_engines);
		BattleEffectEngineSoundDefinitionSerializeHandler(writer, value.Engines);
		// Drop must be non-null. Its own layout is described by the metadata further down in this
		// class.
		BattleEffectSoundDropDefinition drop = value.Drop;
		if (drop == null)
		{
			ThrowPropertyNullException("drop");
		}
		writer.WritePropertyName(PropName_drop);
		BattleEffectSoundDropDefinitionSerializeHandler(writer, drop);
		// Moments and UnitVoices, the last two members, are passed on without a null check, which
		// matches positions 17 and 18 being nullable.
		writer.WritePropertyName(PropName_moments);
		BattleEffectSoundMomentsDefinitionSerializeHandler(writer, value.Moments);
		writer.WritePropertyName(PropName_unitVoices);
		BattleEffectSoundUnitVoicesDefinitionSerializeHandler(writer, value.UnitVoices);
		// Closes the object opened by WriteStartObject. The null-root path returns before either
		// call.
		writer.WriteEndObject();
	}

	/// <summary>
	/// Builds the 19-entry constructor-parameter table. Position is the index into the argument
	/// array that deserialization fills and hands to the object-creation delegate, so every
	/// Position must stay unique and match the creator's args[i] reads. IsMemberInitializer = true
	/// means each value is assigned as an object-initializer member, not passed as a real
	/// constructor argument. IsNullable records whether null is acceptable for that member.
	/// </summary>
	private static JsonParameterInfoValues[] BattleEffectSoundDefinitionCtorParamInit()
	{
		return new JsonParameterInfoValues[19]
		{
			new JsonParameterInfoValues
			{
				// Name is the property name (PascalCase), not the camelCase JSON name used by the
				// serialize handler above. Example: the JSON member "cues" maps to the entry named
				// "Cues" at Position 0.
				Name = "Cues",
				ParameterType = typeof(BattleEffectCueDefinition[]),
				Position = 0,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Kinds",
				ParameterType = typeof(BattleEffectSoundKindDefinition[]),
				Position = 1,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "MusicGain",
				ParameterType = typeof(float),
				Position = 2,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "BedCueId",
				ParameterType = typeof(string),
				Position = 3,
				IsNullable = true,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "BedGain",
				ParameterType = typeof(FloatRangeDefinition),
				Position = 4,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "BedShotsForFull",
				ParameterType = typeof(float),
				Position = 5,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Space",
				ParameterType = typeof(BattleEffectSoundSpaceDefinition),
				Position = 6,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "ChannelSources",
				ParameterType = typeof(int),
				Position = 7,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "AirAbsorption",
				ParameterType = typeof(float[]),
				Position = 8,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Reverb",
				ParameterType = typeof(BattleEffectReverbDefinition),
				Position = 9,
				IsNullable = true,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Occlusion",
				ParameterType = typeof(BattleEffectOcclusionDefinition),
				Position = 10,
				IsNullable = true,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "HullMaterial",
				ParameterType = typeof(BattleEffectSoundMaterialDefinition),
				Position = 11,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "BodyMaterial",
				ParameterType = typeof(BattleEffectSoundMaterialDefinition),
				Position = 12,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "WeaponVolume",
				ParameterType = typeof(BattleEffectWeaponVolumeDefinition),
				Position = 13,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "BattleVolume",
				ParameterType = typeof(BattleEffectBattleVolumeDefinition),
				Position = 14,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Engines",
				ParameterType = typeof(BattleEffectEngineSoundDefinition),
				Position = 15,
				IsNullable = true,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Drop",
				ParameterType = typeof(BattleEffectSoundDropDefinition),
				Position = 16,
				IsNullable = false,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "Moments",
				ParameterType = typeof(BattleEffectSoundMomentsDefinition),
				Position = 17,
				IsNullable = true,
				IsMemberInitializer = true
			},
			new JsonParameterInfoValues
			{
				Name = "UnitVoices",
				ParameterType = typeof(BattleEffectSoundUnitVoicesDefinition),
				Position = 18,
				IsNullable = true,
				IsMemberInitializer = true
			}
		};
	}

	/// <summary>
	/// Lazily resolves and caches the drop definition's metadata. On first access the field is
	/// null, so Options.GetTypeInfo supplies the info, which is cast to the generic form and
	/// stored. Later reads return the stored instance.
	/// </summary>
	public JsonTypeInfo<BattleEffectSoundDropDefinition> BattleEffectSoundDropDefinition => _BattleEffectSoundDropDefinition ?? (_BattleEffectSoundDropDefinition = (JsonTypeInfo<BattleEffectSoundDropDefinition>)Options.GetTypeInfo(typeof(BattleEffectSoundDropDefinition)));

	/// <summary>
	/// If a custom converter for the type is registered on the options at runtime,
	/// TryGetTypeInfoForRuntimeCustomConverter supplies that info and the object metadata below is
	/// skipped. On either path the result is tagged with this context as its resolver.
	/// </summary>
	private JsonTypeInfo<BattleEffectSoundDropDefinition> Create_BattleEffectSoundDropDefinition(JsonSerializerOptions options)
	{
		if (!TryGetTypeInfoForRuntimeCustomConverter<BattleEffectSoundDropDefinition>(options, out var jti))
		{
			// ObjectCreator is null, so there is no parameterless path. Deserialization fills an
			// 11-slot argument array and calls the parameterized creator. Each args[i] is unboxed
			// to an exact type, so the slot order must match the constructor table. For example,
			// args[8] must hold a boxed int for RingMilliseconds, and unboxing a boxed float there
			// would throw InvalidCastException.
			JsonObjectInfoValues<BattleEffectSoundDropDefinition> info = new JsonObjectInfoValues<BattleEffectSoundDropDefinition>
			{
				ObjectCreator = null,
				ObjectWithParameterizedConstructorCreator = (object[] args) => new BattleEffectSoundDropDefinition
				{
					RadiusMeters = (float)args[0],
					ReachMeters = (float)args[1],
					LeastShare = (float)args[2],
					CutoffHertz = (float)args[3],
					VolumeShare = (float)args[4],
					HoldSeconds = (float)args[5],
					RecoverSeconds = (float)args[6],
					RingHertz = (FloatRangeDefinition)args[7],
					RingMilliseconds = (int)args[8],
					RingGain = (float)args[9],
					RestSeconds = (float)args[10]
				},
				PropertyMetadataInitializer = (JsonSerializerContext _) => BattleEffectSoundDropDefinitionPropInit(options),
				ConstructorParameterMetadataInitializer = BattleEffectSoundDropDefinitionCtorParamInit,
				ConstructorAttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetConstructor(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, Type.EmptyTypes, null),
				SerializeHandler = BattleEffectSoundDropDefinitionSerializeHandler
			};
			// Combines the options with the creator, property initializer, constructor-parameter
			// initializer and serialize handler into a single JsonTypeInfo.
			jti = JsonMetadataServices.CreateObjectInfo(options, info);
			// A null NumberHandling on the type means no per-type override, so the options' number
			// handling applies.
			jti.NumberHandling = null;
		}
		// Set after both branches, so even a converter-based info reports this context as the
		// resolver it came from.
		jti.OriginatingResolver = this;
		return jti;
	}

	/// <summary>
	/// Builds one JsonPropertyInfo for each of the 11 drop members, in array order, and marks every
	/// one as required. Ten are float or int value types; RingHertz is the only reference-typed
	/// member and also gets explicit non-null flags.
	/// </summary>
	private static JsonPropertyInfo[] BattleEffectSoundDropDefinitionPropInit(JsonSerializerOptions options)
	{
		JsonPropertyInfo[] array = new JsonPropertyInfo[11];
		JsonPropertyInfoValues<float> info = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RadiusMeters,
			Setter = delegate(object obj, float value)
			{
				// Each setter throws because these properties can only be set during object
				// creation. Their values arrive through the parameterized creator's object
				// initializer, not through this delegate.
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RadiusMeters",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RadiusMeters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		array[0] = JsonMetadataServices.CreatePropertyInfo(options, info);
		// Marks the member as required, so deserializing JSON that lacks it fails with a
		// JsonException. Every entry in this array gets the same flag.
		array[0].IsRequired = true;
		JsonPropertyInfoValues<float> info2 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).ReachMeters,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ReachMeters",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("ReachMeters", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		// Index 1 matches args[1] (ReachMeters) in the creator delegate. Keeping the property
		// array and the creator in the same order makes them easy to check against each other.
		array[1] = JsonMetadataServices.CreatePropertyInfo(options, info2);
		array[1].IsRequired = true;
		JsonPropertyInfoValues<float> info3 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).LeastShare,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "LeastShare",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("LeastShare", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		array[2] = JsonMetadataServices.CreatePropertyInfo(options, info3);
		array[2].IsRequired = true;
		JsonPropertyInfoValues<float> info4 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).CutoffHertz,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "CutoffHertz",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("CutoffHertz", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		array[3] = JsonMetadataServices.CreatePropertyInfo(options, info4);
		array[3].IsRequired = true;
		JsonPropertyInfoValues<float> info5 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).VolumeShare,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "VolumeShare",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("VolumeShare", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		// VolumeShare sits at index 4, the same slot the creator reads as args[4].
		array[4] = JsonMetadataServices.CreatePropertyInfo(options, info5);
		array[4].IsRequired = true;
		JsonPropertyInfoValues<float> info6 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).HoldSeconds,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "HoldSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("HoldSeconds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		// HoldSeconds, RecoverSeconds and RestSeconds are all plain required floats with no
		// converter or number-handling override.
		array[5] = JsonMetadataServices.CreatePropertyInfo(options, info6);
		array[5].IsRequired = true;
		JsonPropertyInfoValues<float> info7 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RecoverSeconds,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RecoverSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RecoverSeconds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		array[6] = JsonMetadataServices.CreatePropertyInfo(options, info7);
		array[6].IsRequired = true;
		// RingHertz uses FloatRangeDefinition, the same nested range type the parent writes for
		// BedGain.
		JsonPropertyInfoValues<FloatRangeDefinition> info8 = new JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RingHertz,
			Setter = delegate(object obj, FloatRangeDefinition value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RingHertz",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RingHertz", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), Array.Empty<Type>(), null)
		};
		// Because RingHertz is a reference type, it also gets IsGetNullable and IsSetNullable set
		// to false, marking null as unacceptable in both directions. The value-typed members need
		// no such flags.
		array[7] = JsonMetadataServices.CreatePropertyInfo(options, info8);
		array[7].IsRequired = true;
		array[7].IsGetNullable = false;
		array[7].IsSetNullable = false;
		// RingMilliseconds is the only int among the eleven. Its getter, setter and reflection
		// lookup all use int, and the creator unboxes args[8] as int.
		JsonPropertyInfoValues<int> info9 = new JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RingMilliseconds,
			Setter = delegate(object obj, int value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RingMilliseconds",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RingMilliseconds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(int), Array.Empty<Type>(), null)
		};
		array[8] = JsonMetadataServices.CreatePropertyInfo(options, info9);
		array[8].IsRequired = true;
		JsonPropertyInfoValues<float> info10 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RingGain,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RingGain",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RingGain", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		// RingGain at index 9 matches the creator's args[9].
		array[9] = JsonMetadataServices.CreatePropertyInfo(options, info10);
		array[9].IsRequired = true;
		JsonPropertyInfoValues<float> info11 = new JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(BattleEffectSoundDropDefinition),
			Converter = null,
			Getter = (object obj) => ((BattleEffectSoundDropDefinition)obj).RestSeconds,
			Setter = delegate(object obj, float value)
			{
				throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode.");
			},
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "RestSeconds",
			JsonPropertyName = null,
			AttributeProviderFactory = () => typeof(BattleEffectSoundDropDefinition).GetProperty("RestSeconds", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic, null, typeof(float), Array.Empty<Type>(), null)
		};
		// RestSeconds fills the last of the 11 slots. Adding a member means growing the array
		// size, the creator's argument indices and the constructor table together.
		array[10] = JsonMetadataServices.CreatePropertyInfo(options, info11);
		array[10].IsRequired = true;
		return array;
	}
}

/*
 * Supplies System.Text.Json metadata and writer routines for the campaign content types, so these
 * types are read and written from fixed metadata rather than by inspecting them at run time. The
 * context's options use camelCase names, reject unknown JSON members and duplicate properties, and
 * enforce nullability annotations. Each public typed property fetches its JsonTypeInfo once
 * through Options.GetTypeInfo and caches it. Each Create_ method builds that metadata, prefers a
 * runtime custom converter when one is registered, and attaches a SerializeHandler. The serialize
 * handlers write members in a fixed order with pre-encoded names and call each other directly for
 * nested objects and arrays.
 */
using System.Text.Json.Serialization;
namespace Game.Content
{
	[JsonSourceGenerationOptions(PropertyNamingPolicy = JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
	[JsonSerializable(typeof(global::Game.Content.ContentDocument))]
	[JsonSerializable(typeof(global::Game.Content.ModManifest))]
	[JsonSerializable(typeof(global::Game.Content.TextDocument))]
	[JsonSerializable(typeof(global::Game.Content.TextLanguageManifest))]
	[JsonSerializable(typeof(global::Game.Content.BattleControlKeysDefinition))]
	[JsonSerializable(typeof(global::Game.Content.ColorGradeFile))]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
	internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		/// <summary>
		/// Property names are encoded once into UTF-8 JSON form so each write skips escaping; the
		/// literals are already camelCase, matching the naming policy, and handlers share them
		/// (opacity and minimumPixels go to the siege writer, id and path to the sound writer).
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode("id");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumPixels = global::System.Text.Json.JsonEncodedText.Encode("minimumPixels");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_opacity = global::System.Text.Json.JsonEncodedText.Encode("opacity");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_smokeSeconds = global::System.Text.Json.JsonEncodedText.Encode("smokeSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_smokeOpacity = global::System.Text.Json.JsonEncodedText.Encode("smokeOpacity");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_path = global::System.Text.Json.JsonEncodedText.Encode("path");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_gain = global::System.Text.Json.JsonEncodedText.Encode("gain");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_burst = global::System.Text.Json.JsonEncodedText.Encode("burst");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireSize = global::System.Text.Json.JsonEncodedText.Encode("fireSize");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fires = global::System.Text.Json.JsonEncodedText.Encode("fires");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_impactSize = global::System.Text.Json.JsonEncodedText.Encode("impactSize");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_volleys = global::System.Text.Json.JsonEncodedText.Encode("volleys");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_cycleScale = global::System.Text.Json.JsonEncodedText.Encode("cycleScale");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_heldIntensity = global::System.Text.Json.JsonEncodedText.Encode("heldIntensity");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumIntensity = global::System.Text.Json.JsonEncodedText.Encode("minimumIntensity");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_guardTargetShare = global::System.Text.Json.JsonEncodedText.Encode("guardTargetShare");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_batteryKind = global::System.Text.Json.JsonEncodedText.Encode("batteryKind");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_batteryGuns = global::System.Text.Json.JsonEncodedText.Encode("batteryGuns");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_streamRounds = global::System.Text.Json.JsonEncodedText.Encode("streamRounds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_streamSpread = global::System.Text.Json.JsonEncodedText.Encode("streamSpread");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_flakShare = global::System.Text.Json.JsonEncodedText.Encode("flakShare");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_flakSize = global::System.Text.Json.JsonEncodedText.Encode("flakSize");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_flakSeconds = global::System.Text.Json.JsonEncodedText.Encode("flakSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_flakPuffs = global::System.Text.Json.JsonEncodedText.Encode("flakPuffs");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_batteryHeight = global::System.Text.Json.JsonEncodedText.Encode("batteryHeight");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_impactSpread = global::System.Text.Json.JsonEncodedText.Encode("impactSpread");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_blastChance = global::System.Text.Json.JsonEncodedText.Encode("blastChance");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_blastSize = global::System.Text.Json.JsonEncodedText.Encode("blastSize");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_burstSheetIds = global::System.Text.Json.JsonEncodedText.Encode("burstSheetIds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_starbaseHitRadius = global::System.Text.Json.JsonEncodedText.Encode("starbaseHitRadius");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireTextureIds = global::System.Text.Json.JsonEncodedText.Encode("fireTextureIds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_firePuffs = global::System.Text.Json.JsonEncodedText.Encode("firePuffs");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumFireSeconds = global::System.Text.Json.JsonEncodedText.Encode("minimumFireSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumFireSeconds = global::System.Text.Json.JsonEncodedText.Encode("maximumFireSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumBurnSeconds = global::System.Text.Json.JsonEncodedText.Encode("minimumBurnSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumBurnSeconds = global::System.Text.Json.JsonEncodedText.Encode("maximumBurnSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireOpacity = global::System.Text.Json.JsonEncodedText.Encode("fireOpacity");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireSmoke = global::System.Text.Json.JsonEncodedText.Encode("fireSmoke");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireLightGain = global::System.Text.Json.JsonEncodedText.Encode("fireLightGain");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireLightReach = global::System.Text.Json.JsonEncodedText.Encode("fireLightReach");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fireLightColor = global::System.Text.Json.JsonEncodedText.Encode("fireLightColor");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_guardShipsPerDoubling = global::System.Text.Json.JsonEncodedText.Encode("guardShipsPerDoubling");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumSquadronShips = global::System.Text.Json.JsonEncodedText.Encode("maximumSquadronShips");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumGuardShips = global::System.Text.Json.JsonEncodedText.Encode("maximumGuardShips");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_guardSpacing = global::System.Text.Json.JsonEncodedText.Encode("guardSpacing");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumGuardOrbit = global::System.Text.Json.JsonEncodedText.Encode("minimumGuardOrbit");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumGuardOrbit = global::System.Text.Json.JsonEncodedText.Encode("maximumGuardOrbit");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_guardOrbitTiltDegrees = global::System.Text.Json.JsonEncodedText.Encode("guardOrbitTiltDegrees");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumGuardOrbitSeconds = global::System.Text.Json.JsonEncodedText.Encode("minimumGuardOrbitSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_maximumGuardOrbitSeconds = global::System.Text.Json.JsonEncodedText.Encode("maximumGuardOrbitSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_blastCueIds = global::System.Text.Json.JsonEncodedText.Encode("blastCueIds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_surfaceCues = global::System.Text.Json.JsonEncodedText.Encode("surfaceCues");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_cooldownMs = global::System.Text.Json.JsonEncodedText.Encode("cooldownMs");
		/// <summary>
		/// Writes one CampaignSiegeDefinition as a JSON object; the order of the calls below is the
		/// order of the keys in the output. Numeric members go straight to WriteNumber, while each
		/// reference member is read into a local, null-checked and then handed to the matching
		/// handler.
		/// </summary>
		private void CampaignSiegeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignSiegeDefinition value)
		{
			// Local so the error message can name this type; it receives the camelCase JSON name,
			// not the C# property name.
			void ThrowPropertyNullException(string propertyName)
			{
				throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CampaignSiegeDefinition"));
			}
			// A null siege object itself is written as JSON null; only its non-nullable members
			// are rejected when null.
			if (value is null)
			{
				writer.WriteNullValue();
				return;
			}

			// Everything after this point writes inside an open object, so an exception thrown
			// further down leaves the writer holding a partial object.
			writer.WriteStartObject();
			writer.WriteNumber(PropName_volleys, value.Volleys);
			writer.WriteNumber(PropName_cycleScale, value.CycleScale);
			writer.WriteNumber(PropName_heldIntensity, value.HeldIntensity);
			writer.WriteNumber(PropName_minimumIntensity, value.MinimumIntensity);
			writer.WriteNumber(PropName_guardTargetShare, value.GuardTargetShare);
			writer.WriteNumber(PropName_opacity, value.Opacity);
			writer.WriteNumber(PropName_minimumPixels, value.MinimumPixels);
			writer.WritePropertyName(PropName_batteryKind);
			// BatteryKind goes through JsonSerializer with the CampaignClashWeaponKind type info
			// instead of WriteNumber, so its JSON form is whatever that type info's converter
			// produces.
			global::System.Text.Json.JsonSerializer.Serialize(writer, value.BatteryKind, this.CampaignClashWeaponKind);
			writer.WriteNumber(PropName_batteryGuns, value.BatteryGuns);
			// Reading the property once into a local means the getter runs a single time for both
			// the null check and the write.
			global::Game.Content.IntRangeDefinition? __valueStreamRounds45 = value.StreamRounds;
			if (__valueStreamRounds45 is null)
			{
				// The throw happens before WritePropertyName, so no dangling key is emitted for
				// the null member, although the keys written before it stay in the buffer.
				ThrowPropertyNullException("streamRounds");
			}
			writer.WritePropertyName(PropName_streamRounds);
			// Nested ranges are written by calling the range handler directly, which avoids
			// looking up metadata for each nested value.
			IntRangeDefinitionSerializeHandler(writer, __valueStreamRounds45);
			writer.WriteNumber(PropName_streamSpread, value.StreamSpread);
			writer.WriteNumber(PropName_flakShare, value.FlakShare);
			writer.WriteNumber(PropName_flakSize, value.FlakSize);
			writer.WriteNumber(PropName_flakSeconds, value.FlakSeconds);
			global::Game.Content.IntRangeDefinition? __valueFlakPuffs50 = value.FlakPuffs;
			if (__valueFlakPuffs50 is null)
			{
				ThrowPropertyNullException("flakPuffs");
			}
			writer.WritePropertyName(PropName_flakPuffs);
			IntRangeDefinitionSerializeHandler(writer, __valueFlakPuffs50);
			writer.WriteNumber(PropName_batteryHeight, value.BatteryHeight);
			writer.WriteNumber(PropName_impactSpread, value.ImpactSpread);
			writer.WriteNumber(PropName_impactSize, value.ImpactSize);
			writer.WriteNumber(PropName_blastChance, value.BlastChance);
			writer.WriteNumber(PropName_blastSize, value.BlastSize);
			// String arrays follow the same guard-then-write pattern; a null array is an error
			// here, while an empty one writes [].
			string[]? __valueBurstSheetIds57 = value.BurstSheetIds;
			if (__valueBurstSheetIds57 is null)
			{
				ThrowPropertyNullException("burstSheetIds");
			}
			writer.WritePropertyName(PropName_burstSheetIds);
			StringArraySerializeHandler(writer, __valueBurstSheetIds57);
			// Burst is the one member also listed as a constructor-style parameter, so it is
			// required when reading as well as non-null when writing.
			global::Game.Content.CampaignClashBurstDefinition? __valueBurst59 = value.Burst;
			if (__valueBurst59 is null)
			{
				ThrowPropertyNullException("burst");
			}
			writer.WritePropertyName(PropName_burst);
			CampaignClashBurstDefinitionSerializeHandler(writer, __valueBurst59);
			writer.WriteNumber(PropName_starbaseHitRadius, value.StarbaseHitRadius);
			global::Game.Content.IntRangeDefinition? __valueFires65 = value.Fires;
			if (__valueFires65 is null)
			{
				ThrowPropertyNullException("fires");
			}
			writer.WritePropertyName(PropName_fires);
			IntRangeDefinitionSerializeHandler(writer, __valueFires65);
			string[]? __valueFireTextureIds67 = value.FireTextureIds;
			if (__valueFireTextureIds67 is null)
			{
				ThrowPropertyNullException("fireTextureIds");
			}
			writer.WritePropertyName(PropName_fireTextureIds);
			StringArraySerializeHandler(writer, __valueFireTextureIds67);
			global::Game.Content.IntRangeDefinition? __valueFirePuffs69 = value.FirePuffs;
			if (__valueFirePuffs69 is null)
			{
				ThrowPropertyNullException("firePuffs");
			}
			writer.WritePropertyName(PropName_firePuffs);
			IntRangeDefinitionSerializeHandler(writer, __valueFirePuffs69);
			writer.WriteNumber(PropName_fireSize, value.FireSize);
			writer.WriteNumber(PropName_minimumFireSeconds, value.MinimumFireSeconds);
			writer.WriteNumber(PropName_maximumFireSeconds, value.MaximumFireSeconds);
			writer.WriteNumber(PropName_minimumBurnSeconds, value.MinimumBurnSeconds);
			writer.WriteNumber(PropName_maximumBurnSeconds, value.MaximumBurnSeconds);
			writer.WriteNumber(PropName_fireOpacity, value.FireOpacity);
			global::Game.Content.IntRangeDefinition? __valueFireSmoke77 = value.FireSmoke;
			if (__valueFireSmoke77 is null)
			{
				ThrowPropertyNullException("fireSmoke");
			}
			writer.WritePropertyName(PropName_fireSmoke);
			IntRangeDefinitionSerializeHandler(writer, __valueFireSmoke77);
			writer.WriteNumber(PropName_smokeSeconds, value.SmokeSeconds);
			writer.WriteNumber(PropName_smokeOpacity, value.SmokeOpacity);
			writer.WriteNumber(PropName_fireLightGain, value.FireLightGain);
			writer.WriteNumber(PropName_fireLightReach, value.FireLightReach);
			// FireLightColor is passed on without the local null guard the other nested members
			// get, so how it is written is left entirely to ColorDefinitionSerializeHandler.
			writer.WritePropertyName(PropName_fireLightColor);
			ColorDefinitionSerializeHandler(writer, value.FireLightColor);
			writer.WriteNumber(PropName_guardShipsPerDoubling, value.GuardShipsPerDoubling);
			writer.WriteNumber(PropName_maximumSquadronShips, value.MaximumSquadronShips);
			writer.WriteNumber(PropName_maximumGuardShips, value.MaximumGuardShips);
			writer.WriteNumber(PropName_guardSpacing, value.GuardSpacing);
			writer.WriteNumber(PropName_minimumGuardOrbit, value.MinimumGuardOrbit);
			writer.WriteNumber(PropName_maximumGuardOrbit, value.MaximumGuardOrbit);
			writer.WriteNumber(PropName_guardOrbitTiltDegrees, value.GuardOrbitTiltDegrees);
			writer.WriteNumber(PropName_minimumGuardOrbitSeconds, value.MinimumGuardOrbitSeconds);
			writer.WriteNumber(PropName_maximumGuardOrbitSeconds, value.MaximumGuardOrbitSeconds);
			// Cue id arrays are checked and written the same way as the sheet and texture id
			// arrays above.
			string[]? __valueBlastCueIds94 = value.BlastCueIds;
			if (__valueBlastCueIds94 is null)
			{
				ThrowPropertyNullException("blastCueIds");
			}
			writer.WritePropertyName(PropName_blastCueIds);
			StringArraySerializeHandler(writer, __valueBlastCueIds94);
			// The surface cue array goes through its own array handler, which writes one object
			// per element.
			global::Game.Content.CampaignPlanetCuesDefinition[]? __valueSurfaceCues96 = value.SurfaceCues;
			if (__valueSurfaceCues96 is null)
			{
				ThrowPropertyNullException("surfaceCues");
			}
			writer.WritePropertyName(PropName_surfaceCues);
			CampaignPlanetCuesDefinitionArraySerializeHandler(writer, __valueSurfaceCues96);
			// Closes the object opened by WriteStartObject; every property from volleys through
			// surfaceCues lands between the two calls.
			writer.WriteEndObject();
		}

		/// <summary>
		/// Describes the values the reader must gather before it creates a CampaignSiegeDefinition;
		/// only Burst is listed, at position 0, and it may not be null.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignSiegeDefinitionCtorParamInit()
		{
			return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
			{
				new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
				{
					// IsMemberInitializer marks Burst as set through an object initializer after
					// construction rather than passed to a real constructor parameter; the name
					// has to match the C# property name for the reader to bind it.
					Name = "Burst",
					ParameterType = typeof(global::Game.Content.CampaignClashBurstDefinition),
					Position = 0,
					IsNullable = false,
					IsMemberInitializer = true
				}
			};
		}

		/// <summary>
		/// Lazily resolves and caches the metadata. The ??= is not synchronized, so concurrent
		/// first calls can each call GetTypeInfo, and the last assignment is the one kept.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition> CampaignSoundDefinition
		{
			get => _CampaignSoundDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignSoundDefinition));
		}

		/// <summary>
		/// Builds the metadata for CampaignSoundDefinition. If the options already carry a
		/// converter for this type, that converter's type info is used and none of the object
		/// metadata below is built.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition> Create_CampaignSoundDefinition(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignSoundDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition> jsonTypeInfo))
			{
				// ObjectCreator is null because the type is built only through the parameterized
				// path: the reader collects id into args[0] and path into args[1], builds the
				// object with an initializer, and then applies gain and cooldownMs through their
				// setters.
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignSoundDefinition> objectInfo = new()
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.CampaignSoundDefinition{ Id = (string)args[0], Path = (string)args[1] },
					PropertyMetadataInitializer = _ => CampaignSoundDefinitionPropInit(options),
					ConstructorParameterMetadataInitializer = CampaignSoundDefinitionCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSoundDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [], null),
					SerializeHandler = CampaignSoundDefinitionSerializeHandler
				};

				// CreateObjectInfo joins the creator, the property and parameter initializers, and
				// the serialize handler into a single JsonTypeInfo for these options.
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.CampaignSoundDefinition>(options, objectInfo);
				// A null NumberHandling leaves number handling to the options instead of
				// overriding it for this type.
				jsonTypeInfo.NumberHandling = null;
			}

			// Set on both branches, so even a converter-backed type info records this context as
			// the resolver that produced it.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// Property metadata for the reader and writer, in the order Id, Path, Gain, CooldownMs;
		/// the array size has to equal the number of entries filled in.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] CampaignSoundDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
		{
			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[4];

			// The Setter throws because Id is init-only and cannot be assigned after construction;
			// its value comes in through constructor argument 0 instead.
			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info0 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Game.Content.CampaignSoundDefinition),
				Converter = null,
				Getter = static obj => ((global::Game.Content.CampaignSoundDefinition)obj).Id,
				Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Id",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSoundDefinition).GetProperty("Id", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null)
			};
			// Required together with non-nullable get and set: JSON that omits id, or gives it as
			// null, fails to deserialize.
			properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info0);
			properties[0].IsRequired = true;
			properties[0].IsGetNullable = false;
			properties[0].IsSetNullable = false;

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<string> info1 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Game.Content.CampaignSoundDefinition),
				Converter = null,
				Getter = static obj => ((global::Game.Content.CampaignSoundDefinition)obj).Path,
				Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Path",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSoundDefinition).GetProperty("Path", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(string), [], null)
			};
			// Path follows the same rules as Id: required, init-only and never null.
			properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<string>(options, info1);
			properties[1].IsRequired = true;
			properties[1].IsGetNullable = false;
			properties[1].IsSetNullable = false;

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info2 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Game.Content.CampaignSoundDefinition),
				Converter = null,
				Getter = static obj => ((global::Game.Content.CampaignSoundDefinition)obj).Gain,
				Setter = static (obj, value) => ((global::Game.Content.CampaignSoundDefinition)obj).Gain = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "Gain",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSoundDefinition).GetProperty("Gain", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), [], null)
			};
			// Gain is not marked required, so when the key is missing the reader leaves whatever
			// value the object initializer produced.
			properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);

			global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int> info3 = new()
			{
				IsProperty = true,
				IsPublic = true,
				IsVirtual = false,
				DeclaringType = typeof(global::Game.Content.CampaignSoundDefinition),
				Converter = null,
				Getter = static obj => ((global::Game.Content.CampaignSoundDefinition)obj).CooldownMs,
				Setter = static (obj, value) => ((global::Game.Content.CampaignSoundDefinition)obj).CooldownMs = value,
				IgnoreCondition = null,
				HasJsonInclude = false,
				IsExtensionData = false,
				NumberHandling = null,
				PropertyName = "CooldownMs",
				JsonPropertyName = null,
				AttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSoundDefinition).GetProperty("CooldownMs", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(int), [], null)
			};
			// CooldownMs is an int with a normal setter; like Gain it is optional on read.
			properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info3);
			return properties;
		}

		/// <summary>
		/// Writes a sound as four keys in a fixed order: id, path, gain, cooldownMs. For example,
		/// Id "a", Path "b", Gain 0.5 and CooldownMs 250 produce
		/// {"id":"a","path":"b","gain":0.5,"cooldownMs":250}.
		/// </summary>
		private void CampaignSoundDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignSoundDefinition value)
		{
			void ThrowPropertyNullException(string propertyName)
			{
				throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "CampaignSoundDefinition"));
			}
			if (value is null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartObject();
			// Id and Path are strings, so each is null-checked before WriteString; a null throws
			// JsonException naming "id" or "path".
			string? __valueId1 = value.Id;
			if (__valueId1 is null)
			{
				ThrowPropertyNullException("id");
			}
			writer.WriteString(PropName_id, __valueId1);
			string? __valuePath8 = value.Path;
			if (__valuePath8 is null)
			{
				ThrowPropertyNullException("path");
			}
			writer.WriteString(PropName_path, __valuePath8);
			// Float and int members cannot be null and are written without a check.
			writer.WriteNumber(PropName_gain, value.Gain);
			writer.WriteNumber(PropName_cooldownMs, value.CooldownMs);
			writer.WriteEndObject();
		}

		/// <summary>
		/// The positions here have to line up with the args indices in the creator lambda: Id at 0
		/// and Path at 1. Swapping one side without the other would put the path text into Id.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignSoundDefinitionCtorParamInit()
		{
			return new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
			{
				new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
				{
					Name = "Id",
					ParameterType = typeof(string),
					Position = 0,
					IsNullable = false,
					IsMemberInitializer = true
				},
				new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
				{
					Name = "Path",
					ParameterType = typeof(string),
					Position = 1,
					IsNullable = false,
					IsMemberInitializer = true
				}
			};
		}

		/// <summary>
		/// Cached metadata for arrays of sounds, resolved the same lazy way as the single-object
		/// property.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition[]> CampaignSoundDefinitionArray
		{
			get => _CampaignSoundDefinitionArray ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignSoundDefinition[]));
		}

		/// <summary>
		/// Array metadata takes the same converter-first route; ObjectCreator is null because
		/// CreateArrayInfo supplies the array construction itself.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition[]> Create_CampaignSoundDefinitionArray(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignSoundDefinition[]>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSoundDefinition[]> jsonTypeInfo))
			{
				global::System.Text.Json.Serialization.Metadata.JsonCollectionInfoValues<global::Game.Content.CampaignSoundDefinition[]> collectionInfo = new()
				{
					ObjectCreator = null,
					SerializeHandler = CampaignSoundDefinitionArraySerializeHandler
				};

				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateArrayInfo<global::Game.Content.CampaignSoundDefinition>(options, collectionInfo);
				jsonTypeInfo.NumberHandling = null;
			}

			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}

		/// <summary>
		/// Writes each element in index order through the single-sound handler. A null array writes
		/// null, an empty array writes [], and a null element writes null inside the array because
		/// the element handler allows it.
		/// </summary>
		private void CampaignSoundDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignSoundDefinition[] value)
		{
			if (value is null)
			{
				writer.WriteNullValue();
				return;
			}

			writer.WriteStartArray();
			for (int i = 0; i < value.Length; i++)
			{
				CampaignSoundDefinitionSerializeHandler(writer, value[i]);
			}

			writer.WriteEndArray();
		}

		/// <summary>
		/// Cached metadata for CampaignSpoilsDefinition, resolved lazily like the others.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSpoilsDefinition> CampaignSpoilsDefinition
		{
			get => _CampaignSpoilsDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSpoilsDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignSpoilsDefinition));
		}

		/// <summary>
		/// Unlike the sound type, spoils use the parameterless constructor and list no constructor
		/// parameters, so every member is assigned through its setter after the object exists.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSpoilsDefinition> Create_CampaignSpoilsDefinition(global::System.Text.Json.JsonSerializerOptions options)
		{
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignSpoilsDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignSpoilsDefinition> jsonTypeInfo))
			{
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignSpoilsDefinition> objectInfo = new()
				{
					ObjectCreator = static () => new global::Game.Content.CampaignSpoilsDefinition(),
					ObjectWithParameterizedConstructorCreator = null,
					PropertyMetadataInitializer = _ => CampaignSpoilsDefinitionPropInit(options),
					ConstructorParameterMetadataInitializer = null,
					ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignSpoilsDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, [], null),
					SerializeHandler = CampaignSpoilsDefinitionSerializeHandler
				};

				// The property metadata comes from CampaignSpoilsDefinitionPropInit when the type
				// info first needs it, not when this method runs.
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::Game.Content.CampaignSpoilsDefinition>(options, objectInfo);
				jsonTypeInfo.NumberHandling = null;
			}

			// As with the other types, the resolver is recorded whichever branch produced the type
			// info.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}

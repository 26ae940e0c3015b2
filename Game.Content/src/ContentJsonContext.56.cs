/*
 * Supplies System.Text.Json metadata and direct writers for game content types. The context covers
 * content documents, mod manifests, text documents, text language manifests, battle control key
 * definitions and color grade files, with camelCase names, unknown and duplicate properties
 * rejected, and nullable annotations honored. Camera definitions are written straight to a
 * Utf8JsonWriter from pre-encoded names and described for reading by a positional table of
 * twenty-six float members. Clash-burst definitions get a lazily cached type info; its factory
 * either returns the type info for a converter registered at run time or builds object metadata
 * from an initializer creator, property and parameter tables, and a serialize handler.
 */
namespace Game.Content
{
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Text.Json.SourceGeneration", "10.0.14.42308")]
	[global::System.Text.Json.Serialization.JsonSourceGenerationOptionsAttribute(PropertyNamingPolicy = global::System.Text.Json.Serialization.JsonKnownNamingPolicy.CamelCase, UnmappedMemberHandling = global::System.Text.Json.Serialization.JsonUnmappedMemberHandling.Disallow, AllowDuplicateProperties = false, RespectNullableAnnotations = true)]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::ContentDocument))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::ModManifest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::TextDocument))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::TextLanguageManifest))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::BattleControlKeysDefinition))]
	[global::System.Text.Json.Serialization.JsonSerializableAttribute(typeof(global::ColorGradeFile))]
	internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext, global::System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
	{
		/// <summary>
		/// Each name is encoded once into JsonEncodedText, so every write copies ready-escaped
		/// UTF-8 instead of escaping the string again. Each literal is the camelCase form of a
		/// CampaignCameraDefinition property, matching the names the camelCase policy gives;
		/// changing one would write a name that no longer matches that form.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_closestMeters = global::System.Text.Json.JsonEncodedText.Encode("closestMeters");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_farthestMeters = global::System.Text.Json.JsonEncodedText.Encode("farthestMeters");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_focusMeters = global::System.Text.Json.JsonEncodedText.Encode("focusMeters");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_zoomStepPercent = global::System.Text.Json.JsonEncodedText.Encode("zoomStepPercent");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_keyZoomStepsPerSecond = global::System.Text.Json.JsonEncodedText.Encode("keyZoomStepsPerSecond");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_panDistancesPerSecond = global::System.Text.Json.JsonEncodedText.Encode("panDistancesPerSecond");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_fastPanMultiplier = global::System.Text.Json.JsonEncodedText.Encode("fastPanMultiplier");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_edgePanDp = global::System.Text.Json.JsonEncodedText.Encode("edgePanDp");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_rotateDegreesPerSecond = global::System.Text.Json.JsonEncodedText.Encode("rotateDegreesPerSecond");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_dragRotateDegreesPerDp = global::System.Text.Json.JsonEncodedText.Encode("dragRotateDegreesPerDp");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_dragTiltDegreesPerDp = global::System.Text.Json.JsonEncodedText.Encode("dragTiltDegreesPerDp");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_closestPitchDegrees = global::System.Text.Json.JsonEncodedText.Encode("closestPitchDegrees");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_farthestPitchDegrees = global::System.Text.Json.JsonEncodedText.Encode("farthestPitchDegrees");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_lowestPitchDegrees = global::System.Text.Json.JsonEncodedText.Encode("lowestPitchDegrees");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_highestPitchDegrees = global::System.Text.Json.JsonEncodedText.Encode("highestPitchDegrees");
		/// <summary>
		/// The order in which these fields are declared has no effect on the output; only the
		/// sequence of writes in the handler below sets the property order.
		/// </summary>
		private static readonly global::System.Text.Json.JsonEncodedText PropName_overviewMeters = global::System.Text.Json.JsonEncodedText.Encode("overviewMeters");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_frameRadiusRatio = global::System.Text.Json.JsonEncodedText.Encode("frameRadiusRatio");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_frameMargin = global::System.Text.Json.JsonEncodedText.Encode("frameMargin");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_zoomSmoothingSeconds = global::System.Text.Json.JsonEncodedText.Encode("zoomSmoothingSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_panSmoothingSeconds = global::System.Text.Json.JsonEncodedText.Encode("panSmoothingSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_yawDegrees = global::System.Text.Json.JsonEncodedText.Encode("yawDegrees");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_surfaceGapMeters = global::System.Text.Json.JsonEncodedText.Encode("surfaceGapMeters");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_glideSeconds = global::System.Text.Json.JsonEncodedText.Encode("glideSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_glideLongestSeconds = global::System.Text.Json.JsonEncodedText.Encode("glideLongestSeconds");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_glidePathPerSecond = global::System.Text.Json.JsonEncodedText.Encode("glidePathPerSecond");
		private static readonly global::System.Text.Json.JsonEncodedText PropName_showFarthestMeters = global::System.Text.Json.JsonEncodedText.Encode("showFarthestMeters");

		/// <summary>
		/// Writes one CampaignCameraDefinition directly with the writer, without looking up
		/// per-property metadata. Every member is written unconditionally, so default values also
		/// appear; for example, a FocusMeters of 0 yields "focusMeters":0 rather than being left
		/// out.
		/// </summary>
		private void CampaignCameraDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::CampaignCameraDefinition? value)
		{
			// The null check comes first because every later line dereferences value.
			if (value is null)
			{
				// A null reference produces the JSON literal null, not an empty object, and
				// nothing else is written.
				writer.WriteNullValue();
				return;
			}

			// The write order matches the Position order of the parameter table below, from
			// ClosestMeters at 0 to ShowFarthestMeters at 25. Keep both sequences in step when
			// adding or moving a member.
			writer.WriteStartObject();
			writer.WriteNumber(PropName_closestMeters, value.ClosestMeters);
			writer.WriteNumber(PropName_overviewMeters, value.OverviewMeters);
			writer.WriteNumber(PropName_farthestMeters, value.FarthestMeters);
			writer.WriteNumber(PropName_focusMeters, value.FocusMeters);
			writer.WriteNumber(PropName_frameRadiusRatio, value.FrameRadiusRatio);
			writer.WriteNumber(PropName_frameMargin, value.FrameMargin);
			writer.WriteNumber(PropName_zoomStepPercent, value.ZoomStepPercent);
			writer.WriteNumber(PropName_keyZoomStepsPerSecond, value.KeyZoomStepsPerSecond);
			writer.WriteNumber(PropName_zoomSmoothingSeconds, value.ZoomSmoothingSeconds);
			writer.WriteNumber(PropName_panDistancesPerSecond, value.PanDistancesPerSecond);
			writer.WriteNumber(PropName_panSmoothingSeconds, value.PanSmoothingSeconds);
			writer.WriteNumber(PropName_fastPanMultiplier, value.FastPanMultiplier);
			writer.WriteNumber(PropName_edgePanDp, value.EdgePanDp);
			writer.WriteNumber(PropName_rotateDegreesPerSecond, value.RotateDegreesPerSecond);
			writer.WriteNumber(PropName_dragRotateDegreesPerDp, value.DragRotateDegreesPerDp);
			writer.WriteNumber(PropName_dragTiltDegreesPerDp, value.DragTiltDegreesPerDp);
			// Yaw sits between the drag rates and the pitch limits, here and at position 16 in the
			// table.
			writer.WriteNumber(PropName_yawDegrees, value.YawDegrees);
			writer.WriteNumber(PropName_closestPitchDegrees, value.ClosestPitchDegrees);
			writer.WriteNumber(PropName_farthestPitchDegrees, value.FarthestPitchDegrees);
			writer.WriteNumber(PropName_lowestPitchDegrees, value.LowestPitchDegrees);
			writer.WriteNumber(PropName_highestPitchDegrees, value.HighestPitchDegrees);
			writer.WriteNumber(PropName_surfaceGapMeters, value.SurfaceGapMeters);
			writer.WriteNumber(PropName_glideSeconds, value.GlideSeconds);
			writer.WriteNumber(PropName_glideLongestSeconds, value.GlideLongestSeconds);
			writer.WriteNumber(PropName_glidePathPerSecond, value.GlidePathPerSecond);
			writer.WriteNumber(PropName_showFarthestMeters, value.ShowFarthestMeters);
			// Closes the object opened above; without it the writer is left inside the object and
			// the output is not valid JSON.
			writer.WriteEndObject();
		}

		/// <summary>
		/// Describes the twenty-six values collected when reading a CampaignCameraDefinition.
		/// Position is the index into the argument array handed to the creator. ParameterType float
		/// with IsNullable false means none of them accepts a JSON null. IsMemberInitializer true
		/// marks each one as a property set in an object initializer rather than a real constructor
		/// parameter. Names are the PascalCase property names.
		/// </summary>
		private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignCameraDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
		{
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				// Positions run from 0 to 25 with no gaps or repeats, one per member and in the
				// same order as the handler's writes.
				Name = "ClosestMeters",
				ParameterType = typeof(float),
				Position = 0,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				// OverviewMeters takes position 1, matching the handler's second write rather than
				// its place among the name fields.
				Name = "OverviewMeters",
				ParameterType = typeof(float),
				Position = 1,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FarthestMeters",
				ParameterType = typeof(float),
				Position = 2,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FocusMeters",
				ParameterType = typeof(float),
				Position = 3,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FrameRadiusRatio",
				ParameterType = typeof(float),
				Position = 4,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FrameMargin",
				ParameterType = typeof(float),
				Position = 5,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "ZoomStepPercent",
				ParameterType = typeof(float),
				Position = 6,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "KeyZoomStepsPerSecond",
				ParameterType = typeof(float),
				Position = 7,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "ZoomSmoothingSeconds",
				ParameterType = typeof(float),
				Position = 8,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "PanDistancesPerSecond",
				ParameterType = typeof(float),
				Position = 9,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "PanSmoothingSeconds",
				ParameterType = typeof(float),
				Position = 10,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FastPanMultiplier",
				ParameterType = typeof(float),
				Position = 11,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "EdgePanDp",
				ParameterType = typeof(float),
				Position = 12,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "RotateDegreesPerSecond",
				ParameterType = typeof(float),
				Position = 13,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "DragRotateDegreesPerDp",
				ParameterType = typeof(float),
				Position = 14,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "DragTiltDegreesPerDp",
				ParameterType = typeof(float),
				Position = 15,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "YawDegrees",
				ParameterType = typeof(float),
				Position = 16,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "ClosestPitchDegrees",
				ParameterType = typeof(float),
				Position = 17,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "FarthestPitchDegrees",
				ParameterType = typeof(float),
				Position = 18,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "LowestPitchDegrees",
				ParameterType = typeof(float),
				Position = 19,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "HighestPitchDegrees",
				ParameterType = typeof(float),
				Position = 20,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				// SurfaceGapMeters and the three glide values, positions 21 to 24, come just
				// before ShowFarthestMeters at 25, in the same order the handler writes them.
				Name = "SurfaceGapMeters",
				ParameterType = typeof(float),
				Position = 21,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "GlideSeconds",
				ParameterType = typeof(float),
				Position = 22,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "GlideLongestSeconds",
				ParameterType = typeof(float),
				Position = 23,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "GlidePathPerSecond",
				ParameterType = typeof(float),
				Position = 24,
				IsNullable = false,
				IsMemberInitializer = true,
			},
			new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues
			{
				Name = "ShowFarthestMeters",
				ParameterType = typeof(float),
				Position = 25,
				IsNullable = false,
				IsMemberInitializer = true,
			},
		};

		/// <summary>
		/// Defines the source generated JSON serialization contract metadata for a given type.
		/// </summary>
		public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::CampaignClashBurstDefinition> CampaignClashBurstDefinition
		{
			// Returns cached metadata once the backing field is set; until then each call asks
			// Options.GetTypeInfo, which resolves through the options, and casts the untyped
			// result to the generic form. After the field is non-null, ??= skips the lookup
			// entirely.
			get => _CampaignClashBurstDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::CampaignClashBurstDefinition>)Options.GetTypeInfo(typeof(global::CampaignClashBurstDefinition));
		}

		/// <summary>
		/// Builds the type info for CampaignClashBurstDefinition against the given options.
		/// </summary>
		private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::CampaignClashBurstDefinition> Create_CampaignClashBurstDefinition(global::System.Text.Json.JsonSerializerOptions options)
		{
			// If the options carry a converter for this type, that converter's type info is used
			// as is and none of the object metadata below is built.
			if (!TryGetTypeInfoForRuntimeCustomConverter<global::CampaignClashBurstDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::CampaignClashBurstDefinition> jsonTypeInfo))
			{
				// With ObjectCreator null there is no parameterless path, so reading first
				// collects the four texture IDs into an argument array. It then builds the
				// instance in one object initializer, with args[0] through args[3] going to
				// SparkTextureId, DebrisAlbedoTextureId, DebrisNormalTextureId and RingTextureId.
				// The property table is built lazily from the options passed in here. Constructor
				// attributes come from the public or non-public parameterless instance
				// constructor, found by reflection.
				global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::CampaignClashBurstDefinition> objectInfo = new()
				{
					ObjectCreator = null,
					ObjectWithParameterizedConstructorCreator = static args => new global::CampaignClashBurstDefinition { SparkTextureId = (string)args[0], DebrisAlbedoTextureId = (string)args[1], DebrisNormalTextureId = (string)args[2], RingTextureId = (string)args[3] },
					PropertyMetadataInitializer = _ => CampaignClashBurstDefinitionPropInit(options),
					ConstructorParameterMetadataInitializer = CampaignClashBurstDefinitionCtorParamInit,
					ConstructorAttributeProviderFactory = static () => typeof(global::CampaignClashBurstDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
					SerializeHandler = CampaignClashBurstDefinitionSerializeHandler,
				};

				// CreateObjectInfo combines the options and the values above into one
				// JsonTypeInfo.
				jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::CampaignClashBurstDefinition>(options, objectInfo);
				// A null NumberHandling sets no type-level override, so numbers are read and
				// written as the options specify.
				jsonTypeInfo.NumberHandling = null;
			}

			// Both branches record this context as the originating resolver, so the metadata
			// reports where it came from even when it was obtained for a converter registered at
			// run time.
			jsonTypeInfo.OriginatingResolver = this;
			return jsonTypeInfo;
		}
	}
}

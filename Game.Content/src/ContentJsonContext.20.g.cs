#nullable enable
#pragma warning disable CS0162 // Unreachable code
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS8600
#pragma warning disable CS8601
#pragma warning disable CS8602
#pragma warning disable CS8603
#pragma warning disable CS8604
#pragma warning disable CS8618
#pragma warning disable CS8620
#pragma warning disable CS8631
#pragma warning disable CS8714
#pragma warning disable CS8762

namespace Game.Content
{
  using System;
  using System.Text.Json;
  using System.Text.Json.Serialization;
  using System.Text.Json.Serialization.Metadata;

  partial class ContentJsonContext
  {
    private static readonly global::System.Text.Json.JsonEncodedText PropName_look = global::System.Text.Json.JsonEncodedText.Encode(@"look");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_weight = global::System.Text.Json.JsonEncodedText.Encode(@"weight");

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleWallLookWeightPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[2];

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.BattleWallLookDefinition> info0 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallLookWeight),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallLookWeight)obj).Look,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Look",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallLookWeight).GetProperty("Look"==null?"Look":"Look", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.BattleWallLookDefinition), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
      properties[0].IsRequired = true;
      properties[0].IsGetNullable = false;
      properties[0].IsSetNullable = false;

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info1 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallLookWeight),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallLookWeight)obj).Weight,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Weight",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallLookWeight).GetProperty("Weight"==null?"Weight":"Weight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
      properties[1].IsRequired = true;

      return properties;
    }

    private void BattleWallLookWeightSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleWallLookWeight? value)
    {

      void ThrowPropertyNullException(global::System.String propertyName)
      {
        throw new global::System.Text.Json.JsonException("The property or field '" + propertyName + "' on type '" + "BattleWallLookWeight" + "' doesn't allow getting null values. Consider updating its nullability annotation.");
      }

      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      global::Game.Content.BattleWallLookDefinition? __value_Look = value.Look;
      if (__value_Look is null)
      {
        ThrowPropertyNullException("look");
      }

      writer.WritePropertyName(PropName_look);
      this.BattleWallLookDefinitionSerializeHandler(writer, __value_Look);
      writer.WriteNumber(PropName_weight, value.Weight);

      writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleWallLookWeightCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
      new()
      {
        Name = "Look",
        ParameterType = typeof(global::Game.Content.BattleWallLookDefinition),
        Position = 0,
        IsNullable = false,
        IsMemberInitializer = true,
      },
      new()
      {
        Name = "Weight",
        ParameterType = typeof(float),
        Position = 1,
        IsNullable = false,
        IsMemberInitializer = true,
      },
    };

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<global::Game.Content.BattleWallLookWeight[]> BattleWallLookWeightArray => _BattleWallLookWeightArray ??= (JsonTypeInfo<global::Game.Content.BattleWallLookWeight[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleWallLookWeight[]));

    private JsonTypeInfo<global::Game.Content.BattleWallLookWeight[]> Create_BattleWallLookWeightArray(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleWallLookWeight[]>(options, out JsonTypeInfo<global::Game.Content.BattleWallLookWeight[]>? jsonTypeInfo))
      {
        JsonCollectionInfoValues<global::Game.Content.BattleWallLookWeight[]> collectionInfo = new()
        {
          ObjectCreator = null,
          SerializeHandler = this.BattleWallLookWeightArraySerializeHandler,
        };

        jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    private void BattleWallLookWeightArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleWallLookWeight[] value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartArray();

      for (int i = 0; i < value.Length; i++)
      {
        this.BattleWallLookWeightSerializeHandler(writer, value[i]);
      }

      writer.WriteEndArray();
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition> BattleWallShapeDefinition => _BattleWallShapeDefinition ??= (JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BattleWallShapeDefinition));

    private JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition> Create_BattleWallShapeDefinition(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleWallShapeDefinition>(options, out JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition>? jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Game.Content.BattleWallShapeDefinition> objectInfo = new()
        {
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.BattleWallShapeDefinition
          {
            Shape = (global::Game.Content.SkirmishLayoutShape)args[0],
            Weight = (float)args[1],
            Gaps = (global::Game.Content.IntRangeDefinition?)args[2],
            GapWidthMeters = (global::Game.Content.FloatRangeDefinition?)args[3],
            Thickness = (global::Game.Content.FloatRangeDefinition?)args[4],
          },
          PropertyMetadataInitializer = _ => BattleWallShapeDefinitionPropInit(options),
          ConstructorParameterMetadataInitializer = () => BattleWallShapeDefinitionCtorParamInit(),
          ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
          SerializeHandler = this.BattleWallShapeDefinitionSerializeHandler,
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    private static readonly global::System.Text.Json.JsonEncodedText PropName_shape = global::System.Text.Json.JsonEncodedText.Encode(@"shape");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_gaps = global::System.Text.Json.JsonEncodedText.Encode(@"gaps");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_gapWidthMeters = global::System.Text.Json.JsonEncodedText.Encode(@"gapWidthMeters");

    private static readonly global::System.Text.Json.JsonEncodedText PropName_thickness = global::System.Text.Json.JsonEncodedText.Encode(@"thickness");

    private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] BattleWallShapeDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
    {
      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[5];

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.SkirmishLayoutShape> info0 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallShapeDefinition),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallShapeDefinition)obj).Shape,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Shape",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetProperty("Shape"==null?"Shape":"Shape", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.SkirmishLayoutShape), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info0);
      properties[0].IsRequired = true;

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float> info1 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallShapeDefinition),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallShapeDefinition)obj).Weight,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Weight",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetProperty("Weight"==null?"Weight":"Weight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info1);
      properties[1].IsRequired = true;

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.IntRangeDefinition?> info2 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallShapeDefinition),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallShapeDefinition)obj).Gaps,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Gaps",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetProperty("Gaps"==null?"Gaps":"Gaps", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.IntRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info2);

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?> info3 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallShapeDefinition),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallShapeDefinition)obj).GapWidthMeters,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "GapWidthMeters",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetProperty("GapWidthMeters"==null?"GapWidthMeters":"GapWidthMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info3);

      global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::Game.Content.FloatRangeDefinition?> info4 = new()
      {
        IsProperty = true,
        IsPublic = true,
        IsVirtual = false,
        DeclaringType = typeof(global::Game.Content.BattleWallShapeDefinition),
        Converter = null,
        Getter = static (obj) => ((global::Game.Content.BattleWallShapeDefinition)obj).Thickness,
        Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
        IgnoreCondition = null,
        HasJsonInclude = false,
        IsExtensionData = false,
        NumberHandling = null,
        PropertyName = "Thickness",
        JsonPropertyName = null,
        AttributeProviderFactory = static () => typeof(global::Game.Content.BattleWallShapeDefinition).GetProperty("Thickness"==null?"Thickness":"Thickness", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Content.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
      };
      properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo(options, info4);

      return properties;
    }

    private void BattleWallShapeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleWallShapeDefinition? value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartObject();

      writer.WritePropertyName(PropName_shape);
      global::System.Text.Json.JsonSerializer.Serialize(writer, value.Shape, this.SkirmishLayoutShape);

      writer.WriteNumber(PropName_weight, value.Weight);

      writer.WritePropertyName(PropName_gaps);
      this.IntRangeDefinitionSerializeHandler(writer, value.Gaps);

      writer.WritePropertyName(PropName_gapWidthMeters);
      this.FloatRangeDefinitionSerializeHandler(writer, value.GapWidthMeters);

      writer.WritePropertyName(PropName_thickness);
      this.FloatRangeDefinitionSerializeHandler(writer, value.Thickness);

      writer.WriteEndObject();
    }

    private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] BattleWallShapeDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
    {
      new()
      {
        Name = "Shape",
        ParameterType = typeof(global::Game.Content.SkirmishLayoutShape),
        Position = 0,
        IsNullable = false,
        IsMemberInitializer = true,
      },
      new()
      {
        Name = "Weight",
        ParameterType = typeof(float),
        Position = 1,
        IsNullable = false,
        IsMemberInitializer = true,
      },
      new()
      {
        Name = "Gaps",
        ParameterType = typeof(global::Game.Content.IntRangeDefinition),
        Position = 2,
        IsNullable = true,
        IsMemberInitializer = true,
      },
      new()
      {
        Name = "GapWidthMeters",
        ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
        Position = 3,
        IsNullable = true,
        IsMemberInitializer = true,
      },
      new()
      {
        Name = "Thickness",
        ParameterType = typeof(global::Game.Content.FloatRangeDefinition),
        Position = 4,
        IsNullable = true,
        IsMemberInitializer = true,
      },
    };

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition[]> BattleWallShapeDefinitionArray => _BattleWallShapeDefinitionArray ??= (JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.BattleWallShapeDefinition[]));

    private JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition[]> Create_BattleWallShapeDefinitionArray(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleWallShapeDefinition[]>(options, out JsonTypeInfo<global::Game.Content.BattleWallShapeDefinition[]>? jsonTypeInfo))
      {
        JsonCollectionInfoValues<global::Game.Content.BattleWallShapeDefinition[]> collectionInfo = new()
        {
          ObjectCreator = null,
          SerializeHandler = this.BattleWallShapeDefinitionArraySerializeHandler,
        };

        jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    private void BattleWallShapeDefinitionArraySerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.BattleWallShapeDefinition[] value)
    {
      if (value is null)
      {
        writer.WriteNullValue();
        return;
      }

      writer.WriteStartArray();

      for (int i = 0; i < value.Length; i++)
      {
        this.BattleWallShapeDefinitionSerializeHandler(writer, value[i]);
      }

      writer.WriteEndArray();
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<global::Game.Content.BattleWallStyle> BattleWallStyle => _BattleWallStyle ??= (JsonTypeInfo<global::Game.Content.BattleWallStyle>)Options.GetTypeInfo(typeof(global::Game.Content.BattleWallStyle));

    private JsonTypeInfo<global::Game.Content.BattleWallStyle> Create_BattleWallStyle(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BattleWallStyle>(options, out JsonTypeInfo<global::Game.Content.BattleWallStyle>? jsonTypeInfo))
      {
        JsonConverter converter = ExpandConverter(typeof(global::Game.Content.BattleWallStyle), new JsonStringEnumConverter<global::Game.Content.BattleWallStyle>(), options, useDefaultOptions: true);
        jsonTypeInfo = JsonMetadataServices.CreateValueInfo<global::Game.Content.BattleWallStyle>(options, converter);
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }

    /// <summary>Defines the source generated JSON serialization contract metadata for a given type.</summary>
    public JsonTypeInfo<global::Game.Content.BuildingDefinition> BuildingDefinition => _BuildingDefinition ??= (JsonTypeInfo<global::Game.Content.BuildingDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.BuildingDefinition));

    private JsonTypeInfo<global::Game.Content.BuildingDefinition> Create_BuildingDefinition(JsonSerializerOptions options)
    {
      if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.BuildingDefinition>(options, out JsonTypeInfo<global::Game.Content.BuildingDefinition>? jsonTypeInfo))
      {
        JsonObjectInfoValues<global::Game.Content.BuildingDefinition> objectInfo = new()
        {
          ObjectCreator = null,
          ObjectWithParameterizedConstructorCreator = static (args) => new global::Game.Content.BuildingDefinition
          {
            Id = (global::System.String)args[0],
            NameKey = (global::System.String)args[1],
            DescriptionKey = (global::System.String)args[2],
            Family = (global::Game.Content.BuildingFamily)args[3],
            Cost = (global::System.Int32)args[4],
            Turns = (global::System.Int32)args[5],
            UpkeepPerTurn = (global::System.Int32)args[6],
            IncomePerTurn = (global::System.Int32)args[7],
            ShipyardTier = (global::System.Int32)args[8],
            RequiresCapital = (global::System.Boolean)args[9],
            RequiredResearchId = (global::System.String?)args[10],
            RequiredSettlementLevel = (global::System.Int32)args[11],
            RequiredFeatureId = (global::System.String?)args[12],
            RequiredLandmarkId = (global::System.String?)args[13],
            RequiredGovernmentFormId = (global::System.String?)args[14],
            MaximumPerProvince = (global::System.Int32)args[15],
            ProductionLight = (global::Game.Content.CampaignWorkLightDefinition)args[16],
            GrowthPerTurn = (global::System.Int32)args[17],
            StabilityPerTurn = (global::System.Int32)args[18],
            BuildingSlotsAdded = (global::System.Int32)args[19],
            FleetCapacityAdded = (global::System.Int32)args[20],
            GarrisonAdded = (global::System.Int32)args[21],
            HoldoutTurnsAdded = (global::System.Int32)args[22],
            RequiredResourceId = (global::System.String?)args[23],
            MapSite = (global::Game.Content.BuildingSiteDefinition?)args[24],
            UpgradesFromId = (global::System.String?)args[25],
          },
          PropertyMetadataInitializer = _ => BuildingDefinitionPropInit(options),
          ConstructorParameterMetadataInitializer = () => BuildingDefinitionCtorParamInit(),
          ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.BuildingDefinition).GetConstructor(global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, global::System.Array.Empty<global::System.Type>(), null),
          SerializeHandler = this.BuildingDefinitionSerializeHandler,
        };

        jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
        jsonTypeInfo.NumberHandling = null;
      }

      jsonTypeInfo.OriginatingResolver = this;
      return jsonTypeInfo;
    }
  }
}

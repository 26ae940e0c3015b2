/*
 * Supplies System.Text.Json metadata and direct JSON writers for name-culture, name-qualifier and
 * name-set content records and for arrays of the first two. The PropInit builders describe each
 * property: its getter, its setter, whether it is required, and its nullability. The CtorParamInit
 * builders list the init-only members that reading gathers into an argument array before building
 * the object. The Create_ methods combine these into a JsonTypeInfo unless the options already
 * register a converter for the type. The public properties cache whatever Options.GetTypeInfo
 * returns, and the serialize handlers call one another to write nested arrays element by element.
 */
namespace Game.Content;

using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
{
    /// <summary>
    /// Keys used by the serialize handlers. JsonEncodedText encodes each one once, when the type
    /// loads, so every write reuses the escaped form instead of encoding the key again. The keys
    /// are camelCase, unlike the C# property names recorded in the metadata.
    /// </summary>
    private static readonly global::System.Text.Json.JsonEncodedText PropName_textKey = global::System.Text.Json.JsonEncodedText.Encode(@"textKey");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_id = global::System.Text.Json.JsonEncodedText.Encode(@"id");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_weight = global::System.Text.Json.JsonEncodedText.Encode(@"weight");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_leanings = global::System.Text.Json.JsonEncodedText.Encode(@"leanings");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_givenNames = global::System.Text.Json.JsonEncodedText.Encode(@"givenNames");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_familyNames = global::System.Text.Json.JsonEncodedText.Encode(@"familyNames");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_feminineGivenNames = global::System.Text.Json.JsonEncodedText.Encode(@"feminineGivenNames");
    private static readonly global::System.Text.Json.JsonEncodedText PropName_placeNames = global::System.Text.Json.JsonEncodedText.Encode(@"placeNames");

    /// <summary>
    /// Builds five property descriptors for NameCultureDefinition: Id, GivenNames,
    /// FeminineGivenNames, FamilyNames and PlaceNames. Four are init-only, so their setters throw,
    /// and they receive values through the constructor-parameter list instead. FeminineGivenNames
    /// is the one with a working setter and is also the one not marked required.
    /// </summary>
    private static JsonPropertyInfo[] NameCultureDefinitionPropInit(JsonSerializerOptions options)
    {
        // The length must equal the number of descriptors filled below. Each index is the slot of
        // one property.
        var properties = new JsonPropertyInfo[5];

        // The getter casts the boxed object back to NameCultureDefinition. The throwing setter is
        // never the path for reading Id, because reading supplies it as argument 0 of the
        // initializer.
        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameCultureDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameCultureDefinition)obj).Id,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameCultureDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        // Marks the key as required, so reading throws a JsonException when a document leaves it
        // out.
        properties[0].IsRequired = true;
        // Both flags mark the property non-nullable. When the options enforce nullable
        // annotations, reading or writing a null for it is rejected.
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameCultureDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameCultureDefinition)obj).GivenNames,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GivenNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameCultureDefinition).GetProperty("GivenNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), Array.Empty<Type>(), null),
        };
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
        properties[1].IsRequired = true;
        properties[1].IsGetNullable = false;
        properties[1].IsSetNullable = false;

        // FeminineGivenNames has a real setter and is absent from the constructor-parameter list.
        // It is therefore assigned after the object is created, not through the argument array.
        var info2 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameCultureDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameCultureDefinition)obj).FeminineGivenNames,
            Setter = static (obj, value) => ((global::Game.Content.NameCultureDefinition)obj).FeminineGivenNames = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FeminineGivenNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameCultureDefinition).GetProperty("FeminineGivenNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), Array.Empty<Type>(), null),
        };
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        // No IsRequired here, so a document may omit feminineGivenNames. When the key is present,
        // its value is still treated as non-nullable.
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        var info3 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameCultureDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameCultureDefinition)obj).FamilyNames,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FamilyNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameCultureDefinition).GetProperty("FamilyNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), Array.Empty<Type>(), null),
        };
        properties[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
        properties[3].IsRequired = true;
        properties[3].IsGetNullable = false;
        properties[3].IsSetNullable = false;

        var info4 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameCultureDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameCultureDefinition)obj).PlaceNames,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PlaceNames",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameCultureDefinition).GetProperty("PlaceNames", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), Array.Empty<Type>(), null),
        };
        properties[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
        properties[4].IsRequired = true;
        properties[4].IsGetNullable = false;
        properties[4].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes a NameCultureDefinition as an object with the keys id, givenNames,
    /// feminineGivenNames, familyNames and placeNames, in that order. A null record becomes JSON
    /// null. A null member throws a JsonException naming its JSON key.
    /// </summary>
    private void NameCultureDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.NameCultureDefinition? value)
    {
        // Local helper, so each null check stays a single line. The message carries the JSON key
        // and the type name.
        void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "NameCultureDefinition"));
        }

        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        // Each member is read into a local exactly once, so the value that is checked is the same
        // value that gets written.
        string __value_Id = value.Id;
        if (__value_Id == null) ThrowPropertyNullException("id");
        writer.WriteString(PropName_id, __value_Id);
        string[] __value_GivenNames = value.GivenNames;
        if (__value_GivenNames == null) ThrowPropertyNullException("givenNames");
        // The key must be written first, because StringArraySerializeHandler writes only the array
        // value. The same pattern repeats for the three arrays that follow.
        writer.WritePropertyName(PropName_givenNames);
        StringArraySerializeHandler(writer, __value_GivenNames);
        string[] __value_FeminineGivenNames = value.FeminineGivenNames;
        if (__value_FeminineGivenNames == null) ThrowPropertyNullException("feminineGivenNames");
        writer.WritePropertyName(PropName_feminineGivenNames);
        StringArraySerializeHandler(writer, __value_FeminineGivenNames);
        string[] __value_FamilyNames = value.FamilyNames;
        if (__value_FamilyNames == null) ThrowPropertyNullException("familyNames");
        writer.WritePropertyName(PropName_familyNames);
        StringArraySerializeHandler(writer, __value_FamilyNames);
        string[] __value_PlaceNames = value.PlaceNames;
        if (__value_PlaceNames == null) ThrowPropertyNullException("placeNames");
        writer.WritePropertyName(PropName_placeNames);
        StringArraySerializeHandler(writer, __value_PlaceNames);
        writer.WriteEndObject();
    }

    /// <summary>
    /// Lists the four init-only members that reading collects before construction. Position is the
    /// index into the args array that the creator reads, so for {"id":"a",...} the value "a" lands
    /// in args[0]. IsMemberInitializer marks them as initializer members, not real constructor
    /// parameters. FeminineGivenNames is left out because it has a setter.
    /// </summary>
    private static JsonParameterInfoValues[] NameCultureDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "Id",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "GivenNames",
            ParameterType = typeof(string[]),
            Position = 1,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "FamilyNames",
            ParameterType = typeof(string[]),
            Position = 2,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
            IsMemberInitializer = true,
        },
        new()
        {
            Name = "PlaceNames",
            ParameterType = typeof(string[]),
            Position = 3,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
            IsMemberInitializer = true,
        },
    };

    /// <summary>
    /// On first access, resolves the array metadata through Options.GetTypeInfo and stores it.
    /// Later calls return the stored instance. The cast assumes the options resolve the array type
    /// to a JsonTypeInfo of that exact type.
    /// </summary>
    public JsonTypeInfo<NameCultureDefinition[]> NameCultureDefinitionArray
    {
        get => _NameCultureDefinitionArray ?? (_NameCultureDefinitionArray = (JsonTypeInfo<NameCultureDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.NameCultureDefinition[])));
    }

    /// <summary>
    /// A converter registered in the options for NameCultureDefinition[] takes precedence, and its
    /// info is kept as is. Otherwise array metadata is built with a fast-path writer.
    /// OriginatingResolver is set in both branches, so the info always reports this context as its
    /// source.
    /// </summary>
    private JsonTypeInfo<NameCultureDefinition[]> Create_NameCultureDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NameCultureDefinition[]>(options, out JsonTypeInfo<global::Game.Content.NameCultureDefinition[]> jsonTypeInfo))
        {
            // ObjectCreator is null because arrays are built by the library's own array handling,
            // not by a factory supplied here.
            var collectionInfo = new JsonCollectionInfoValues<global::Game.Content.NameCultureDefinition[]>
            {
                ObjectCreator = null,
                SerializeHandler = NameCultureDefinitionArraySerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null array. Otherwise it opens a JSON array and hands each element to
    /// NameCultureDefinitionSerializeHandler, which writes null for a null element, then closes the
    /// array.
    /// </summary>
    private void NameCultureDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.NameCultureDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            NameCultureDefinitionSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Same lazy caching as the array property above: resolved once through the options, then
    /// reused.
    /// </summary>
    public JsonTypeInfo<NameQualifierDefinition> NameQualifierDefinition
    {
        get => _NameQualifierDefinition ?? (_NameQualifierDefinition = (JsonTypeInfo<NameQualifierDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.NameQualifierDefinition)));
    }

    /// <summary>
    /// Reading gathers textKey into args[0], creates the object with the parameterless constructor,
    /// and sets TextKey in its initializer. After that, Weight and Leanings are assigned through
    /// their setters. PropertyMetadataInitializer ignores its own argument and uses the options
    /// passed to this method.
    /// </summary>
    private JsonTypeInfo<NameQualifierDefinition> Create_NameQualifierDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NameQualifierDefinition>(options, out JsonTypeInfo<global::Game.Content.NameQualifierDefinition> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Game.Content.NameQualifierDefinition>
            {
                // With ObjectCreator null, every instance comes from the parameterized creator,
                // the only way to set the init-only TextKey.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.NameQualifierDefinition() { TextKey = (string)args[0] },
                PropertyMetadataInitializer = _ => NameQualifierDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = NameQualifierDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.NameQualifierDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic| BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = NameQualifierDefinitionSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Three descriptors: TextKey, Weight and Leanings. Only TextKey is required. Weight and
    /// Leanings have working setters, so a document may omit them.
    /// </summary>
    private static JsonPropertyInfo[] NameQualifierDefinitionPropInit(JsonSerializerOptions options)
    {
        var properties = new JsonPropertyInfo[3];

        var info0 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameQualifierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameQualifierDefinition)obj).TextKey,
            Setter = static (obj, value) => throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "TextKey",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameQualifierDefinition).GetProperty("TextKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), Array.Empty<Type>(), null),
        };
        // TextKey is required and non-nullable, so a missing or null textKey fails the read.
        properties[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
        properties[0].IsRequired = true;
        properties[0].IsGetNullable = false;
        properties[0].IsSetNullable = false;

        var info1 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameQualifierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameQualifierDefinition)obj).Weight,
            Setter = static (obj, value) => ((global::Game.Content.NameQualifierDefinition)obj).Weight = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Weight",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameQualifierDefinition).GetProperty("Weight", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), Array.Empty<Type>(), null),
        };
        // Weight is an int, so it gets no nullability flags. It is not required, so a missing
        // weight leaves the value the object was created with.
        properties[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);

        var info2 = new JsonPropertyInfoValues<global::Game.Content.GovernmentLeaningDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(global::Game.Content.NameQualifierDefinition),
            Converter = null,
            Getter = static obj => ((global::Game.Content.NameQualifierDefinition)obj).Leanings,
            Setter = static (obj, value) => ((global::Game.Content.NameQualifierDefinition)obj).Leanings = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Leanings",
            JsonPropertyName = null,
            AttributeProviderFactory = static () => typeof(global::Game.Content.NameQualifierDefinition).GetProperty("Leanings", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(global::Game.Content.GovernmentLeaningDefinition[]), Array.Empty<Type>(), null),
        };
        // Leanings may be absent but is non-nullable. Its elements are described by the
        // GovernmentLeaningDefinition metadata.
        properties[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
        properties[2].IsGetNullable = false;
        properties[2].IsSetNullable = false;

        return properties;
    }

    /// <summary>
    /// Writes a NameQualifierDefinition as an object with the keys textKey, weight and leanings, in
    /// that order. A null record becomes JSON null, and a null TextKey or Leanings throws a
    /// JsonException.
    /// </summary>
    private void NameQualifierDefinitionSerializeHandler(Utf8JsonWriter writer, global::Game.Content.NameQualifierDefinition? value)
    {
        void ThrowPropertyNullException(string propertyName)
        {
            throw new JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "NameQualifierDefinition"));
        }

        if (value is null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartObject();
        string __value_TextKey = value.TextKey;
        if (__value_TextKey is null) ThrowPropertyNullException("textKey");
        writer.WriteString(PropName_textKey, __value_TextKey);
        // Weight is a value type, so it is written as a number with no null check.
        writer.WriteNumber(PropName_weight, value.Weight);
        global::Game.Content.GovernmentLeaningDefinition[] __value_Leanings = value.Leanings;
        if (__value_Leanings is null) ThrowPropertyNullException("leanings");
        writer.WritePropertyName(PropName_leanings);
        // Leanings goes to the array writer for GovernmentLeaningDefinition, which writes its own
        // array brackets.
        GovernmentLeaningDefinitionArraySerializeHandler(writer, __value_Leanings);
        writer.WriteEndObject();
    }

    /// <summary>
    /// A single entry: TextKey at Position 0, which matches the args[0] cast in the creator of
    /// Create_NameQualifierDefinition.
    /// </summary>
    private static JsonParameterInfoValues[] NameQualifierDefinitionCtorParamInit() => new JsonParameterInfoValues[]
    {
        new()
        {
            Name = "TextKey",
            ParameterType = typeof(string),
            Position = 0,
            HasDefaultValue = false,
            DefaultValue = null,
            IsNullable = false,
            IsMemberInitializer = true,
        }
    };

    /// <summary>
    /// Lazily resolves and caches the metadata for NameQualifierDefinition[] in the same way as the
    /// other properties.
    /// </summary>
    public JsonTypeInfo<NameQualifierDefinition[]> NameQualifierDefinitionArray
    {
        get => _NameQualifierDefinitionArray ?? (_NameQualifierDefinitionArray = (JsonTypeInfo<NameQualifierDefinition[]>)Options.GetTypeInfo(typeof(global::Game.Content.NameQualifierDefinition[])));
    }

    /// <summary>
    /// Follows the same converter-first rule as Create_NameCultureDefinitionArray. The only
    /// difference is that the fallback writer is NameQualifierDefinitionArraySerializeHandler.
    /// </summary>
    private JsonTypeInfo<NameQualifierDefinition[]> Create_NameQualifierDefinitionArray(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NameQualifierDefinition[]>(options, out JsonTypeInfo<global::Game.Content.NameQualifierDefinition[]> jsonTypeInfo))
        {
            var collectionInfo = new JsonCollectionInfoValues<global::Game.Content.NameQualifierDefinition[]>
            {
                ObjectCreator = null,
                SerializeHandler = NameQualifierDefinitionArraySerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateArrayInfo(options, collectionInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }

    /// <summary>
    /// Writes null for a null array. Otherwise it writes each qualifier in index order inside a
    /// JSON array.
    /// </summary>
    private void NameQualifierDefinitionArraySerializeHandler(Utf8JsonWriter writer, global::Game.Content.NameQualifierDefinition[]? value)
    {
        if (value == null)
        {
            writer.WriteNullValue();
            return;
        }

        writer.WriteStartArray();
        for (int i = 0; i < value.Length; i++)
        {
            NameQualifierDefinitionSerializeHandler(writer, value[i]);
        }
        writer.WriteEndArray();
    }

    /// <summary>
    /// Caches the NameSetDefinition metadata after its first lookup through the options.
    /// </summary>
    public JsonTypeInfo<NameSetDefinition> NameSetDefinition
    {
        get => _NameSetDefinition ?? (_NameSetDefinition = (JsonTypeInfo<NameSetDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.NameSetDefinition)));
    }

    /// <summary>
    /// All eight members are init-only and are gathered as args[0] through args[7]: Id,
    /// SystemNames, ProvinceNames, Cultures, EmpireNameKeys, FallenEmpireNameKeys, MarauderNameKeys
    /// and CrisisNameKeys. The casts in the creator must match the Position values in
    /// NameSetDefinitionCtorParamInit, or a value would land in the wrong member or fail its cast.
    /// Cultures holds NameCultureDefinition records, which are read with the culture metadata
    /// above.
    /// </summary>
    private JsonTypeInfo<NameSetDefinition> Create_NameSetDefinition(JsonSerializerOptions options)
    {
        if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.NameSetDefinition>(options, out JsonTypeInfo<global::Game.Content.NameSetDefinition> jsonTypeInfo))
        {
            var objectInfo = new JsonObjectInfoValues<global::Game.Content.NameSetDefinition>
            {
                // A null ObjectCreator leaves the parameterized creator as the only way to build a
                // name set.
                ObjectCreator = null,
                ObjectWithParameterizedConstructorCreator = static args => new global::Game.Content.NameSetDefinition() { Id = (string)args[0], SystemNames = (string[])args[1], ProvinceNames = (string[])args[2], Cultures = (global::Game.Content.NameCultureDefinition[])args[3], EmpireNameKeys = (string[])args[4], FallenEmpireNameKeys = (string[])args[5], MarauderNameKeys = (string[])args[6], CrisisNameKeys = (string[])args[7] },
                PropertyMetadataInitializer = _ => NameSetDefinitionPropInit(options),
                ConstructorParameterMetadataInitializer = NameSetDefinitionCtorParamInit,
                ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.NameSetDefinition).GetConstructor(BindingFlags.Public | BindingFlags.NonPublic| BindingFlags.Instance, null, Array.Empty<Type>(), null),
                SerializeHandler = NameSetDefinitionSerializeHandler,
            };
            jsonTypeInfo = JsonMetadataServices.CreateObjectInfo(options, objectInfo);
            jsonTypeInfo.NumberHandling = null;
        }
        // Set even when a custom converter supplied the info, so the result is always tied to this
        // context.
        jsonTypeInfo.OriginatingResolver = this;
        return jsonTypeInfo;
    }
}

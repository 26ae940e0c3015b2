/*
 * Describes to System.Text.Json how to read and write two content types. One is a color grade
 * recipe with six float settings and three float arrays; the other is a color variation made of
 * three float ranges. For each type, a Create_ method builds its type info from three pieces:
 * property metadata, constructor-parameter metadata that carries init-only values through an
 * argument array, and a direct write handler. The encoded property names are held in static fields
 * that both write handlers share. The write handlers emit members in a fixed order, hand nested
 * arrays and ranges to the context's element handlers, and throw JsonException on a null array or
 * range.
 */
using System.CodeDom.Compiler;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

#pragma warning disable CS0162 // Unreachable code detected
#pragma warning disable CS0219 // Variable is assigned but its value is never used
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member

namespace Game.Content
{
    internal sealed partial class ContentJsonContext
    {
        /// <summary>
        /// Pre-encoded property names used by the write handlers, so each name is escaped once
        /// rather than on every write. The saturation name is shared: both the recipe handler and
        /// the variation handler write it.
        /// </summary>
        private static readonly JsonEncodedText PropName_saturation = JsonEncodedText.Encode("saturation");
        private static readonly JsonEncodedText PropName_brightness = JsonEncodedText.Encode("brightness");
        private static readonly JsonEncodedText PropName_gain = JsonEncodedText.Encode("gain");
        private static readonly JsonEncodedText PropName_tint = JsonEncodedText.Encode("tint");
        private static readonly JsonEncodedText PropName_exposure = JsonEncodedText.Encode("exposure");
        private static readonly JsonEncodedText PropName_contrast = JsonEncodedText.Encode("contrast");
        private static readonly JsonEncodedText PropName_vibrance = JsonEncodedText.Encode("vibrance");
        private static readonly JsonEncodedText PropName_temperature = JsonEncodedText.Encode("temperature");
        private static readonly JsonEncodedText PropName_lift = JsonEncodedText.Encode("lift");
        private static readonly JsonEncodedText PropName_gamma = JsonEncodedText.Encode("gamma");
        private static readonly JsonEncodedText PropName_hue = JsonEncodedText.Encode("hue");

        /// <summary>
        /// Builds the contract for ColorGradeRecipeDefinition. If the helper reports a runtime
        /// custom converter for the type, the info it returns is kept and the object metadata below
        /// is skipped. Otherwise object info is assembled from the property, constructor-parameter
        /// and write-handler pieces in this context.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ColorGradeRecipeDefinition> Create_ColorGradeRecipeDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ColorGradeRecipeDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ColorGradeRecipeDefinition> jsonTypeInfo))
            {
                // ObjectCreator is null, so reading always goes through the argument-array
                // creator. The six float values arrive in args by their Position in
                // ColorGradeRecipeDefinitionCtorParamInit: args[0] is Exposure through args[5] is
                // Tint. For example, a read exposure of 1.5 sits in args[0], is unboxed by the
                // (float) cast, and is set by the object initializer. Lift, Gamma and Gain are not
                // in args; they are set later through their property setters.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ColorGradeRecipeDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ColorGradeRecipeDefinition(){ Exposure = (float)args[0], Contrast = (float)args[1], Saturation = (float)args[2], Vibrance = (float)args[3], Temperature = (float)args[4], Tint = (float)args[5] },
                    PropertyMetadataInitializer = _ => ColorGradeRecipeDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ColorGradeRecipeDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ColorGradeRecipeDefinitionSerializeHandler
                };

                // Creates the typed info from the options and the object values; property and
                // parameter metadata are produced lazily through the initializer delegates rather
                // than here.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ColorGradeRecipeDefinition>(options, objectInfo);
                // Leaves no number handling set on the type itself.
                jsonTypeInfo.NumberHandling = default;
            }

            // Set outside the if, so the resolver is recorded as this context for both the
            // converter path and the object-metadata path.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns metadata for all nine recipe properties. Slots 0 to 5 are the init-only floats
        /// and 6 to 8 the settable float arrays. The array length of 9 must match the number of
        /// slots filled below.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ColorGradeRecipeDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[9];

            // The setter for each init-only float throws InvalidOperationException, so these
            // values can only be supplied through the argument-array creator at construction,
            // never assigned afterwards. The getter is still used when the metadata path writes
            // the value.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Exposure,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Exposure",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Exposure", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Converter is null in each entry, so the library chooses the converter for the
            // property type from the options.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info0);

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Contrast,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Contrast",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Contrast", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info1);

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Saturation,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Saturation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Saturation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info2);

            var info3 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Vibrance,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Vibrance",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Vibrance", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[3] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info3);

            var info4 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Temperature,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Temperature",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Temperature", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[4] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info4);

            var info5 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Tint,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Tint",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Tint", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            properties[5] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);

            // Unlike the six floats, the three arrays have real setters. They are not constructor
            // parameters, so after construction the library assigns them by casting the object and
            // setting the property.
            var info6 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Lift,
                Setter = static (obj, value) => ((global::ColorGradeRecipeDefinition)obj).Lift = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Lift",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Lift", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Wraps the array metadata the same way as the floats, but follows it with nullability
            // flags that the float entries do not need.
            properties[6] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float[]>(options, info6);
            // Records that Lift admits no null on either get or set. The write handler enforces
            // the get side itself by throwing when Lift is null.
            properties[6].IsGetNullable = false;
            // The set side says a JSON null is not an accepted value for Lift when reading.
            properties[6].IsSetNullable = false;

            var info7 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Gamma,
                Setter = static (obj, value) => ((global::ColorGradeRecipeDefinition)obj).Gamma = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Gamma",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Gamma", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Gamma gets the same non-nullable marking as Lift in slot 6.
            properties[7] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float[]>(options, info7);
            properties[7].IsGetNullable = false;
            properties[7].IsSetNullable = false;

            var info8 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float[]>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorGradeRecipeDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorGradeRecipeDefinition)obj).Gain,
                Setter = static (obj, value) => ((global::ColorGradeRecipeDefinition)obj).Gain = value,
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Gain",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorGradeRecipeDefinition).GetProperty("Gain", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(float[]), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Gain in slot 8 is the last entry, filling the array of nine.
            properties[8] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float[]>(options, info8);
            properties[8].IsGetNullable = false;
            properties[8].IsSetNullable = false;

            // The order of this array does not drive the write order; the write handler below
            // writes the members in its own fixed sequence.
            return properties;
        }

        /// <summary>
        /// Writes a recipe straight to the writer without consulting the property metadata. The six
        /// floats come first, then lift, gamma and gain, each array handed to
        /// SingleArraySerializeHandler. The names written are the lowercase encoded fields, not the
        /// PropertyName values in the metadata.
        /// </summary>
        private void ColorGradeRecipeDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ColorGradeRecipeDefinition? value)
        {
            // A null recipe is written as a JSON null rather than an object, so a null value is
            // valid at this level even though its arrays may not be null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // Once the object is opened, a later throw leaves the writer with an unclosed object
            // and whatever members were already written.
            writer.WriteStartObject();

            // Floats are written unconditionally and without checks; each value, including 0, is
            // written as a number.
            writer.WriteNumber(PropName_exposure, value.Exposure);
            writer.WriteNumber(PropName_contrast, value.Contrast);
            writer.WriteNumber(PropName_saturation, value.Saturation);
            writer.WriteNumber(PropName_vibrance, value.Vibrance);
            writer.WriteNumber(PropName_temperature, value.Temperature);
            writer.WriteNumber(PropName_tint, value.Tint);

            // The pattern binds a non-null Lift to a local and enters the branch only when it is
            // null. In that case the local helper throws JsonException naming "lift", so
            // serialization stops after the six floats have been written.
            if (value.Lift is not { } lift)
            {
                ThrowPropertyNullException("lift");
                return;
            }
            // The name is written first and the array value follows, so
            // SingleArraySerializeHandler must write exactly one JSON value here.
            writer.WritePropertyName(PropName_lift);
            SingleArraySerializeHandler(writer, lift);

            // Gamma is checked only after lift has been fully written, so a null gamma fails with
            // lift already in the output.
            if (value.Gamma is not { } gamma)
            {
                ThrowPropertyNullException("gamma");
                return;
            }
            writer.WritePropertyName(PropName_gamma);
            SingleArraySerializeHandler(writer, gamma);

            // Gain is checked last; a recipe reaches WriteEndObject only when all three arrays are
            // non-null.
            if (value.Gain is not { } gain)
            {
                ThrowPropertyNullException("gain");
                return;
            }
            writer.WritePropertyName(PropName_gain);
            SingleArraySerializeHandler(writer, gain);

            writer.WriteEndObject();

            // Always throws, with the lowercase member name and the type name filled into the
            // message. It is a static local function, so it captures nothing from the handler.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ColorGradeRecipeDefinition"));
        }

        /// <summary>
        /// Describes the six values the argument-array creator expects. Position must match the
        /// args index used in Create_ColorGradeRecipeDefinition: if the two disagree, a value would
        /// be cast into the wrong property. IsMemberInitializer marks each value as an init-only
        /// property set in an object initializer rather than a true constructor argument.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] ColorGradeRecipeDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                // Name ties this parameter to the Exposure property; none of the six entries is
                // nullable, matching their float type.
                Name = "Exposure",
                ParameterType = typeof(float),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Contrast",
                ParameterType = typeof(float),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Saturation",
                ParameterType = typeof(float),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Vibrance",
                ParameterType = typeof(float),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Temperature",
                ParameterType = typeof(float),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "Tint",
                ParameterType = typeof(float),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the source generated JSON serialization contract
        /// for the following type graph: <see cref="ColorVariationDefinition"/>
        /// </summary>
        public JsonTypeInfo<ColorVariationDefinition> ColorVariationDefinition
        {
            // Resolves the ColorVariationDefinition contract from the options on first access and
            // caches it in the backing field through ??=. Later reads return the cached instance
            // without calling GetTypeInfo again. The null-forgiving cast assumes the options
            // always yield info for this type.
            get => _ColorVariationDefinition ??= (JsonTypeInfo<ColorVariationDefinition>)Options.GetTypeInfo(typeof(ColorVariationDefinition))!;
        }

        /// <summary>
        /// Same construction pattern as the recipe contract, for ColorVariationDefinition with its
        /// three range properties.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ColorVariationDefinition> Create_ColorVariationDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::ColorVariationDefinition>(options, out global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::ColorVariationDefinition> jsonTypeInfo))
            {
                // Reading passes Hue, Saturation and Brightness through args at positions 0, 1 and
                // 2. Each is cast to FloatRangeDefinition and set in the object initializer, since
                // the properties are init-only.
                global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::ColorVariationDefinition> objectInfo = new()
                {
                    ObjectCreator = null,
                    ObjectWithParameterizedConstructorCreator = static args => new global::ColorVariationDefinition(){ Hue = (global::FloatRangeDefinition)args[0], Saturation = (global::FloatRangeDefinition)args[1], Brightness = (global::FloatRangeDefinition)args[2] },
                    PropertyMetadataInitializer = _ => ColorVariationDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = ColorVariationDefinitionCtorParamInit,
                    ConstructorAttributeProviderFactory = static () => typeof(global::ColorVariationDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = ColorVariationDefinitionSerializeHandler
                };

                // Creates the object info from these values; the type has no settable properties,
                // so every member comes through the creator.
                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo<global::ColorVariationDefinition>(options, objectInfo);
                jsonTypeInfo.NumberHandling = default;
            }

            // Applied to both the converter and metadata paths, as in the recipe contract.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
        /// <summary>
        /// Returns metadata for the three range properties. Every one of them is marked required
        /// and non-nullable, unlike the recipe, where only the arrays carry nullability flags and
        /// nothing is required.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] ColorVariationDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // Three slots, one per range property, filled in Hue, Saturation, Brightness order.
            var properties = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfo[3];

            // As with the recipe floats, the setter throws because Hue is init-only and only the
            // creator may assign it.
            var info0 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorVariationDefinition)obj).Hue,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Hue",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorVariationDefinition).GetProperty("Hue", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Creates the Hue metadata; the flags that follow apply to this entry only.
            properties[0] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::FloatRangeDefinition>(options, info0);
            // Required means the property must be present when reading; input with no hue member
            // is rejected rather than leaving Hue unset.
            properties[0].IsRequired = true;
            // Marks Hue non-nullable for get and set; the write handler separately throws on a
            // null Hue.
            properties[0].IsGetNullable = false;
            properties[0].IsSetNullable = false;

            var info1 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorVariationDefinition)obj).Saturation,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Saturation",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorVariationDefinition).GetProperty("Saturation", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Saturation gets the same required and non-nullable flags as Hue.
            properties[1] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::FloatRangeDefinition>(options, info1);
            properties[1].IsRequired = true;
            properties[1].IsGetNullable = false;
            properties[1].IsSetNullable = false;

            var info2 = new global::System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<global::FloatRangeDefinition>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::ColorVariationDefinition),
                Converter = null,
                Getter = static obj => ((global::ColorVariationDefinition)obj).Brightness,
                Setter = static (obj, value) => throw new global::System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
                IgnoreCondition = default,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = default,
                PropertyName = "Brightness",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::ColorVariationDefinition).GetProperty("Brightness", global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, returnType: typeof(global::FloatRangeDefinition), types: global::System.Array.Empty<global::System.Type>(), modifiers: null)
            };

            // Brightness completes the three, with identical flags.
            properties[2] = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<global::FloatRangeDefinition>(options, info2);
            properties[2].IsRequired = true;
            properties[2].IsGetNullable = false;
            properties[2].IsSetNullable = false;

            return properties;
        }

        /// <summary>
        /// Writes a variation directly, in hue, saturation, brightness order, delegating each range
        /// to FloatRangeDefinitionSerializeHandler. A null variation becomes a JSON null.
        /// </summary>
        private void ColorVariationDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::ColorVariationDefinition? value)
        {
            // Null is allowed for the variation itself, even though each of its ranges must be
            // non-null.
            if (value == null)
            {
                writer.WriteNullValue();
                return;
            }

            // After this point a null range throws with the object left open in the writer.
            writer.WriteStartObject();

            // Binds a non-null Hue or throws JsonException naming "hue" before any member is
            // written.
            if (value.Hue is not { } hue)
            {
                ThrowPropertyNullException("hue");
                return;
            }
            writer.WritePropertyName(PropName_hue);
            // The range handler must write one complete value after the name written just above.
            FloatRangeDefinitionSerializeHandler(writer, hue);

            if (value.Saturation is not { } saturation)
            {
                ThrowPropertyNullException("saturation");
                return;
            }
            writer.WritePropertyName(PropName_saturation);
            FloatRangeDefinitionSerializeHandler(writer, saturation);

            if (value.Brightness is not { } brightness)
            {
                ThrowPropertyNullException("brightness");
                return;
            }
            writer.WritePropertyName(PropName_brightness);
            FloatRangeDefinitionSerializeHandler(writer, brightness);

            // Reached only when all three ranges were non-null and written.
            writer.WriteEndObject();

            // Same throwing helper as in the recipe handler, but it reports
            // ColorVariationDefinition as the type in the message.
            static void ThrowPropertyNullException(string propertyName) => throw new global::System.Text.Json.JsonException(string.Format("The property or field '{0}' on type '{1}' doesn't allow getting null values. Consider updating its nullability annotation.", propertyName, "ColorVariationDefinition"));
        }
    }
}

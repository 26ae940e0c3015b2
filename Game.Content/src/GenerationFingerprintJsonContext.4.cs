/*
 * Describes to System.Text.Json how a DustVariationDefinition maps to a JSON object of fifteen
 * required members, and also writes such an object straight to a Utf8JsonWriter.
 * DustVariationDefinitionPropInit builds one property-metadata entry per member. Each entry reads
 * its value through a typed getter and carries the member's name, declared type and requiredness.
 * DustVariationDefinitionSerializeHandler writes the same fifteen members in the same order.
 * Integer and float members go out as JSON numbers, while FloatRangeDefinition and
 * PositionDefinition members are handed to their own serialize handlers in this class, which write
 * into the same writer. Nothing here keeps state between calls, and the init method builds a fresh
 * array each time it runs.
 */
namespace Game.Content;

internal sealed partial class GenerationFingerprintJsonContext
	: System.Text.Json.Serialization.JsonSerializerContext, System.Text.Json.Serialization.Metadata.IJsonTypeInfoResolver
{
	/// <summary>
	/// Returns a fifteen-slot array whose index order matches the write order of
	/// DustVariationDefinitionSerializeHandler below. Slot 0 is MaximumAnchors, 1 to 4 are the
	/// width, axis, thickness and height ranges, 5 is ExtentRatio, 6 is FringeAnchors, 7 and 8 are
	/// the two float densities, 9 to 11 are the Density, NoiseScale and DensityThreshold ranges,
	/// and 12 to 14 are the three colors. The same options object goes to every CreatePropertyInfo
	/// call.
	/// </summary>
	private static System.Text.Json.Serialization.Metadata.JsonPropertyInfo[] DustVariationDefinitionPropInit (System.Text.Json.JsonSerializerOptions options)
	{
		// The length must equal the number of slots filled below, since any unfilled slot would
		// stay null in the returned array. Adding a member means raising this count and filling
		// the new index.
		var properties = new System.Text.Json.Serialization.Metadata.JsonPropertyInfo[15];
		// Each entry pairs a getter that casts the boxed object to DustVariationDefinition and
		// reads one member with a setter that throws InvalidOperationException if invoked, so
		// these entries only read values and never assign a member. Converter and NumberHandling
		// are null, so both come from the options rather than from the entry. JsonPropertyName is
		// null, so the JSON name starts from PropertyName, and a naming policy in the options may
		// still rename it.
		var info0 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).MaximumAnchors,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MaximumAnchors",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("MaximumAnchors", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<System.Type>(), null)
		};
		// The AttributeProviderFactory above finds the member by reflection only when it is
		// invoked. It matches the name and exact type among public and non-public instance
		// properties with no index parameters.
		properties[0] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info0);
		// A required entry makes deserialization throw a JsonException when the incoming object
		// lacks this member. All fifteen entries are marked required, so an object missing any one
		// of them is rejected.
		properties[0].IsRequired = true;
		// Index 1 begins the run of FloatRangeDefinition members. These are nested objects whose
		// shape is defined by that type's own metadata, not by this method.
		var info1 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).WidthRatio,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "WidthRatio",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("WidthRatio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[1] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info1);
		properties[1].IsRequired = true;
		// IsGetNullable false declares that WidthRatio is never null when read. When the options
		// respect nullable annotations, serializing a null WidthRatio throws instead of writing
		// JSON null.
		properties[1].IsGetNullable = false;
		// IsSetNullable false makes a JSON null for this member fail during deserialization under
		// that same option. This pair of flags follows each FloatRangeDefinition entry, at indices
		// 1 to 4 and 9 to 11. The int, float and PositionDefinition entries leave both flags at
		// their defaults.
		properties[1].IsSetNullable = false;
		var info2 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).AxisRatio,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "AxisRatio",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("AxisRatio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[2] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info2);
		properties[2].IsRequired = true;
		properties[2].IsGetNullable = false;
		properties[2].IsSetNullable = false;
		var info3 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).Thickness,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Thickness",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("Thickness", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[3] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info3);
		properties[3].IsRequired = true;
		properties[3].IsGetNullable = false;
		properties[3].IsSetNullable = false;
		var info4 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).Height,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Height",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("Height", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[4] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info4);
		properties[4].IsRequired = true;
		properties[4].IsGetNullable = false;
		properties[4].IsSetNullable = false;
		// ExtentRatio is a plain float. Because NumberHandling is null, whether quoted numbers or
		// named literals such as NaN are accepted here depends only on the NumberHandling setting
		// of the options.
		var info5 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).ExtentRatio,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "ExtentRatio",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("ExtentRatio", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(float), System.Array.Empty<System.Type>(), null)
		};
		properties[5] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info5);
		properties[5].IsRequired = true;
		// FringeAnchors follows the same int pattern as MaximumAnchors at index 0. Only the
		// required flag is set, with no nullability flags, because an int member cannot hold null.
		var info6 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<int>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).FringeAnchors,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "FringeAnchors",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("FringeAnchors", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(int), System.Array.Empty<System.Type>(), null)
		};
		properties[6] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<int>(options, info6);
		properties[6].IsRequired = true;
		// FringeDensity and EnvelopeDensity, the float entries at indices 7 and 8, sit between
		// FringeAnchors and the Density range. Moving either one here without moving its write
		// call below would make the metadata and the direct writer list the members in different
		// orders.
		var info7 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).FringeDensity,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "FringeDensity",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("FringeDensity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(float), System.Array.Empty<System.Type>(), null)
		};
		properties[7] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info7);
		properties[7].IsRequired = true;
		var info8 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<float>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).EnvelopeDensity,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "EnvelopeDensity",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("EnvelopeDensity", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(float), System.Array.Empty<System.Type>(), null)
		};
		properties[8] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<float>(options, info8);
		properties[8].IsRequired = true;
		// Density, NoiseScale and DensityThreshold at indices 9 to 11 repeat the
		// FloatRangeDefinition pattern, including both nullability flags.
		var info9 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).Density,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "Density",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("Density", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[9] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info9);
		properties[9].IsRequired = true;
		properties[9].IsGetNullable = false;
		properties[9].IsSetNullable = false;
		var info10 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).NoiseScale,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "NoiseScale",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("NoiseScale", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[10] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info10);
		properties[10].IsRequired = true;
		properties[10].IsGetNullable = false;
		properties[10].IsSetNullable = false;
		var info11 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<FloatRangeDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).DensityThreshold,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "DensityThreshold",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("DensityThreshold", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(FloatRangeDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[11] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<FloatRangeDefinition>(options, info11);
		properties[11].IsRequired = true;
		properties[11].IsGetNullable = false;
		properties[11].IsSetNullable = false;
		// MinimumColor, MaximumColor and WarmColor are all typed PositionDefinition. The
		// reflection lookup in each AttributeProviderFactory asks for exactly that type, so
		// changing a member's declared type without changing it here makes GetProperty return
		// null.
		var info12 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PositionDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).MinimumColor,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MinimumColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("MinimumColor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(PositionDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[12] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, info12);
		properties[12].IsRequired = true;
		var info13 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PositionDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).MaximumColor,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "MaximumColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("MaximumColor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(PositionDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[13] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, info13);
		properties[13].IsRequired = true;
		var info14 = new System.Text.Json.Serialization.Metadata.JsonPropertyInfoValues<PositionDefinition>
		{
			IsProperty = true,
			IsPublic = true,
			IsVirtual = false,
			DeclaringType = typeof(DustVariationDefinition),
			Converter = null,
			Getter = static obj => ((DustVariationDefinition)obj).WarmColor,
			Setter = static (obj, value) => throw new System.InvalidOperationException("Setting init-only properties is not supported in source generation mode."),
			IgnoreCondition = null,
			HasJsonInclude = false,
			IsExtensionData = false,
			NumberHandling = null,
			PropertyName = "WarmColor",
			JsonPropertyName = null,
			AttributeProviderFactory = static () => typeof(DustVariationDefinition).GetProperty("WarmColor", System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, typeof(PositionDefinition), System.Array.Empty<System.Type>(), null)
		};
		properties[14] = System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, info14);
		properties[14].IsRequired = true;
		// Every index from 0 to 14 has been filled exactly once at this point, so the array holds
		// no null slot.
		return properties;
	}
	/// <summary>
	/// Writes value as a JSON object, or as JSON null when value is null, directly to the writer
	/// without consulting the property metadata built above. The PropName_ fields supply the member
	/// names. Members appear in the same order as the metadata indices, starting with
	/// MaximumAnchors and ending with WarmColor.
	/// </summary>
	private void DustVariationDefinitionSerializeHandler (System.Text.Json.Utf8JsonWriter writer, DustVariationDefinition? value)
	{
		// Returning right after WriteNullValue keeps the writer balanced, because no object has
		// been opened yet. A caller that wrote a property name first still ends up with a complete
		// name and value pair.
		if (value == null)
		{
			writer.WriteNullValue();
			return;
		}

		// From here to the closing call, each of the fifteen members is written exactly once.
		// Scalars are written in a single call, and nested members are written as a name followed
		// by a handler call.
		writer.WriteStartObject();
		// WriteNumber writes the name and the value together, so int and float members need no
		// separate WritePropertyName.
		writer.WriteNumber(PropName_MaximumAnchors, value.MaximumAnchors);
		// Nested members need WritePropertyName first because the nested handler writes only a
		// value. With the writer's default validation, writing a value inside an object without a
		// preceding name throws InvalidOperationException.
		writer.WritePropertyName(PropName_WidthRatio);
		this.FloatRangeDefinitionSerializeHandler(writer, value.WidthRatio);
		writer.WritePropertyName(PropName_AxisRatio);
		this.FloatRangeDefinitionSerializeHandler(writer, value.AxisRatio);
		writer.WritePropertyName(PropName_Thickness);
		this.FloatRangeDefinitionSerializeHandler(writer, value.Thickness);
		writer.WritePropertyName(PropName_Height);
		this.FloatRangeDefinitionSerializeHandler(writer, value.Height);
		// Utf8JsonWriter.WriteNumber throws ArgumentException for NaN or infinity. A non-finite
		// ExtentRatio, FringeDensity or EnvelopeDensity therefore stops serialization here,
		// whatever the options say, because this handler receives only the writer.
		writer.WriteNumber(PropName_ExtentRatio, value.ExtentRatio);
		writer.WriteNumber(PropName_FringeAnchors, value.FringeAnchors);
		writer.WriteNumber(PropName_FringeDensity, value.FringeDensity);
		writer.WriteNumber(PropName_EnvelopeDensity, value.EnvelopeDensity);
		// The three remaining ranges follow the four written earlier. Each handler call writes one
		// complete value into the same writer, so the next property name lands at the correct
		// depth.
		writer.WritePropertyName(PropName_Density);
		this.FloatRangeDefinitionSerializeHandler(writer, value.Density);
		writer.WritePropertyName(PropName_NoiseScale);
		this.FloatRangeDefinitionSerializeHandler(writer, value.NoiseScale);
		writer.WritePropertyName(PropName_DensityThreshold);
		this.FloatRangeDefinitionSerializeHandler(writer, value.DensityThreshold);
		// The three colors go through PositionDefinitionSerializeHandler rather than WriteNumber.
		// Each one is written as whatever value that handler produces for a PositionDefinition.
		writer.WritePropertyName(PropName_MinimumColor);
		this.PositionDefinitionSerializeHandler(writer, value.MinimumColor);
		writer.WritePropertyName(PropName_MaximumColor);
		this.PositionDefinitionSerializeHandler(writer, value.MaximumColor);
		writer.WritePropertyName(PropName_WarmColor);
		this.PositionDefinitionSerializeHandler(writer, value.WarmColor);
		// This closes the object opened at the top of the method. It relies on every nested
		// handler leaving the writer at the depth it found, since otherwise this call would close
		// the wrong container.
		writer.WriteEndObject();
	}
}

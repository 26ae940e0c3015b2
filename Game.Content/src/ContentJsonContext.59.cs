/*
 * Builds the System.Text.Json property metadata for CampaignDefinition as an array of 51
 * JsonPropertyInfo entries, one for each CampaignDefinition property handled here. For each
 * property, the method fills in a JsonPropertyInfoValues<T> with a typed getter, a setter, the CLR
 * name and a lazy reflection hook for attributes. It turns that description into a
 * JsonPropertyInfo bound to the caller's options through JsonMetadataServices.CreatePropertyInfo,
 * then sets required and nullability flags before moving to the next property. Sixteen entries are
 * marked required, so reading a campaign object that lacks any of them fails. Twenty-one setters
 * assign to the object; the other thirty belong to init-only properties and throw
 * InvalidOperationException when called.
 */
using System;
using System.Reflection;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content;

internal sealed partial class ContentJsonContext : JsonSerializerContext
{
    /// <summary>
    /// Takes the options the metadata must be bound to and returns a fresh array on every call, so
    /// nothing is cached or shared between calls at this level. Each entry's converter is resolved
    /// from these options, which means the same CampaignDefinition can serialize differently under
    /// options with other converters or naming policies. Every getter casts its argument to
    /// CampaignDefinition, so passing an object of any other type to one of the delegates throws
    /// InvalidCastException rather than returning a default.
    /// </summary>
    private static JsonPropertyInfo[] CampaignDefinitionPropInit(JsonSerializerOptions options)
    {
          // The size is fixed at 51, and the code below fills indices 0 through 50 exactly once
          // each. Adding a property means raising this number and appending a block with the next
          // index. Otherwise the assignment throws IndexOutOfRangeException, or a gap leaves a
          // null slot in the returned array. The position of an entry in this array is also the
          // order in which properties are written when no explicit order is configured.
          JsonPropertyInfo[] properties = new JsonPropertyInfo[51];
          // Starbase is the only entry with a JsonPropertyName set. The JSON key is therefore
          // "centralStation" whatever the options' naming policy does to "Starbase", and a
          // document that spells it "starbase" leaves the property unset. It is neither required
          // nor given nullability flags, so the key may be absent or null. Its setter throws
          // because the property is init-only.
          JsonPropertyInfoValues<StarbaseDefinition> info0 = new JsonPropertyInfoValues<StarbaseDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Starbase,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Starbase",
            JsonPropertyName = "centralStation"
        };
        // The attribute provider is a deferred reflection lookup. It runs only when something asks
        // for the property's custom attributes. It searches public and non-public instance members
        // for a property named "Starbase" whose type is StarbaseDefinition and whose parameter
        // list is empty, which excludes indexers. If the property is renamed or retyped without
        // updating this string and type, the lookup returns null instead of failing at build time.
        info0.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Starbase", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(StarbaseDefinition), (global::System.Type[])[], null);
          // JsonPropertyInfoValues<T> is a class, so this variable refers to the same object as
          // info0. The AttributeProviderFactory assigned on the previous statement is therefore
          // part of what CreatePropertyInfo receives.
          JsonPropertyInfoValues<StarbaseDefinition> propInit0 = info0;
          // CreatePropertyInfo binds the description to options. Because Converter is null, the
          // converter for StarbaseDefinition comes from the options, which usually means the
          // metadata registered for that type on the same context.
          properties[0] = JsonMetadataServices.CreatePropertyInfo<StarbaseDefinition>(options, propInit0);
          // Id is read from the key produced by applying the options' naming policy to "Id",
          // because JsonPropertyName is null. With a camel-case policy, for example, the key is
          // "id"; with no policy it stays "Id". The flags set after creation make it required and
          // non-nullable.
          JsonPropertyInfoValues<string> info1 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Id,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Id",
            JsonPropertyName = null
        };
        // Same lookup shape as for Starbase: the search is by name "Id", type string and no index
        // parameters. Attributes placed on the property are reachable only through this delegate.
        info1.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Id", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit1 = info1;
          // Property flags can only be adjusted after this point, because the description type
          // carries no required or nullability settings.
          properties[1] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit1);
        // Marking Id required makes deserialization throw JsonException when the key is missing
        // altogether. For example, {"nameKey":"x"} fails here even before other required keys are
        // checked. An explicit "id": null satisfies presence; only the nullability flags below can
        // reject it.
        properties[1].IsRequired = true;
        // IsGetNullable false declares that reading Id from a CampaignDefinition never yields
        // null. When the options respect nullable annotations, serializing an object whose Id is
        // null throws instead of writing null.
        properties[1].IsGetNullable = false;
        // IsSetNullable false is the deserialization counterpart. With nullable annotations
        // respected, the JSON value null for this key is rejected with an exception instead of
        // being stored. With them not respected, both flags have no effect.
        properties[1].IsSetNullable = false;
          // NameKey follows the same pattern as Id: the name comes from the naming policy, and the
          // property is init-only, so its setter throws if invoked directly.
          JsonPropertyInfoValues<string> info2 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).NameKey,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "NameKey",
            JsonPropertyName = null
        };
        info2.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("NameKey", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit2 = info2;
          // Although the JsonPropertyInfo belongs to the options passed in, it is only a local
          // array element until returned. The flags below change this instance alone.
          properties[2] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit2);
        // NameKey is required, so a campaign JSON object must contain the key. An empty string ""
        // passes, because presence is all that is checked.
        properties[2].IsRequired = true;
        properties[2].IsGetNullable = false;
        // Together with the previous flag, this leaves NameKey as a key that must appear and, when
        // annotations are respected, cannot be null in either direction.
        properties[2].IsSetNullable = false;
          // AudioId is optional and has no nullability flags. Omitting the key leaves whatever
          // value the object was constructed with, and an explicit null is accepted for it.
          JsonPropertyInfoValues<string> info3 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).AudioId,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "AudioId",
            JsonPropertyName = null
        };
        // The lookup expects AudioId to be a string property. Changing it to another type breaks
        // attribute discovery silently, since GetProperty matches on return type.
        info3.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("AudioId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit3 = info3;
          // No flags follow, so this entry keeps the defaults CreatePropertyInfo chose for a
          // string property.
          properties[3] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit3);
          // ShipyardWork holds a CampaignWorkLightDefinition. It is optional, carries no
          // nullability flags and is init-only, so a missing or null key is not an error at this
          // level.
          JsonPropertyInfoValues<CampaignWorkLightDefinition> info4 = new JsonPropertyInfoValues<CampaignWorkLightDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).ShipyardWork,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ShipyardWork",
            JsonPropertyName = null
        };
        info4.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("ShipyardWork", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignWorkLightDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignWorkLightDefinition> propInit4 = info4;
          // The converter for CampaignWorkLightDefinition, like every object-typed entry here, is
          // looked up from the options when the JsonPropertyInfo needs it, not stored in this
          // description.
          properties[4] = JsonMetadataServices.CreatePropertyInfo<CampaignWorkLightDefinition>(options, propInit4);
          // FleetAppearance is the first settable property: its setter casts the target and
          // assigns the value directly. It is not required, so a JSON object without the key keeps
          // whatever FleetAppearance the object already had after construction.
          JsonPropertyInfoValues<CampaignFleetAppearanceDefinition> info5 = new JsonPropertyInfoValues<CampaignFleetAppearanceDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetAppearance,
            Setter = static (obj, value) => ((CampaignDefinition)obj).FleetAppearance = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetAppearance",
            JsonPropertyName = null
        };
        info5.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetAppearance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignFleetAppearanceDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignFleetAppearanceDefinition> propInit5 = info5;
          // Settable and not required means deserialization writes this property only when its key
          // is present in the input.
          properties[5] = JsonMetadataServices.CreatePropertyInfo<CampaignFleetAppearanceDefinition>(options, propInit5);
        // Even though FleetAppearance may be omitted from JSON, the flags declare that it never
        // holds null. With annotations respected, writing an object whose FleetAppearance is null
        // throws.
        properties[5].IsGetNullable = false;
        // With annotations respected, an explicit "fleetAppearance": null in input is rejected,
        // while a missing key is still allowed. Leaving the key out and sending null are treated
        // differently.
        properties[5].IsSetNullable = false;
          // MapAppearance mirrors FleetAppearance: settable, optional, and declared non-null for
          // reading and writing.
          JsonPropertyInfoValues<CampaignMapAppearanceDefinition> info6 = new JsonPropertyInfoValues<CampaignMapAppearanceDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).MapAppearance,
            Setter = static (obj, value) => ((CampaignDefinition)obj).MapAppearance = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MapAppearance",
            JsonPropertyName = null
        };
        info6.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("MapAppearance", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignMapAppearanceDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignMapAppearanceDefinition> propInit6 = info6;
          // The setter here assigns through a cast, so it works only for CampaignDefinition
          // instances, which is also what DeclaringType states.
          properties[6] = JsonMetadataServices.CreatePropertyInfo<CampaignMapAppearanceDefinition>(options, propInit6);
        // As with FleetAppearance, null is refused on output when annotations are respected, not
        // when the key is absent.
        properties[6].IsGetNullable = false;
        properties[6].IsSetNullable = false;
          // StartingCredits is an int array. Its elements are converted by the options' int
          // handling, so with strict number handling a quoted value such as "500" inside the array
          // fails to read.
          JsonPropertyInfoValues<int[]> info7 = new JsonPropertyInfoValues<int[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).StartingCredits,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "StartingCredits",
            JsonPropertyName = null
        };
        info7.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("StartingCredits", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<int[]> propInit7 = info7;
          // The array converter for int[] comes from the options. This entry only supplies the
          // access delegates for the property.
          properties[7] = JsonMetadataServices.CreatePropertyInfo<int[]>(options, propInit7);
        // Required: the key must appear. An empty array [] satisfies this, because neither
        // presence nor nullability checks look at the length.
        properties[7].IsRequired = true;
        properties[7].IsGetNullable = false;
        // With annotations respected, "startingCredits": null is rejected, so required plus these
        // flags means a real array, possibly empty, must be supplied.
        properties[7].IsSetNullable = false;
          // FactionIds is a required, non-nullable string array; the element strings themselves
          // carry no flags from this entry.
          JsonPropertyInfoValues<string[]> info8 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FactionIds,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FactionIds",
            JsonPropertyName = null
        };
        info8.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FactionIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string[]> propInit8 = info8;
          // Only the array reference is governed by the flags below. Null elements inside the
          // array are a matter for the string[] converter, not this property.
          properties[8] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, propInit8);
        // Omitting FactionIds fails the read with JsonException, the same as any other required
        // key here.
        properties[8].IsRequired = true;
        properties[8].IsGetNullable = false;
        properties[8].IsSetNullable = false;
          // Discovery is settable and optional. Like the other settable objects, it is declared
          // never null when annotations are respected.
          JsonPropertyInfoValues<CampaignDiscoveryDefinition> info9 = new JsonPropertyInfoValues<CampaignDiscoveryDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Discovery,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Discovery = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Discovery",
            JsonPropertyName = null
        };
        info9.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Discovery", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignDiscoveryDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignDiscoveryDefinition> propInit9 = info9;
          // The setter of this entry replaces the whole Discovery object; members of an existing
          // instance are not merged with the incoming JSON here.
          properties[9] = JsonMetadataServices.CreatePropertyInfo<CampaignDiscoveryDefinition>(options, propInit9);
        // Declares the getter non-null, so an object built without setting Discovery fails to
        // serialize if its value is null and annotations are respected.
        properties[9].IsGetNullable = false;
        properties[9].IsSetNullable = false;
          // Intelligence follows the Discovery pattern: assignable setter, optional key, non-null
          // declarations.
          JsonPropertyInfoValues<CampaignIntelligenceDefinition> info10 = new JsonPropertyInfoValues<CampaignIntelligenceDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Intelligence,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Intelligence = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Intelligence",
            JsonPropertyName = null
        };
        info10.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Intelligence", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignIntelligenceDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignIntelligenceDefinition> propInit10 = info10;
          // Bound to the same options as every other entry, so a custom converter registered for
          // CampaignIntelligenceDefinition in those options applies here.
          properties[10] = JsonMetadataServices.CreatePropertyInfo<CampaignIntelligenceDefinition>(options, propInit10);
        properties[10].IsGetNullable = false;
        properties[10].IsSetNullable = false;
          // Diplomacy is settable, optional and non-nullable. The declared type is
          // DiplomacyDefinition, which breaks the Campaign prefix used by most neighbouring types.
          JsonPropertyInfoValues<DiplomacyDefinition> info11 = new JsonPropertyInfoValues<DiplomacyDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Diplomacy,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Diplomacy = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Diplomacy",
            JsonPropertyName = null
        };
        info11.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Diplomacy", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(DiplomacyDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<DiplomacyDefinition> propInit11 = info11;
          // The reflection lookup above matches on DiplomacyDefinition, so the property's declared
          // type must stay exactly that for attributes to be found.
          properties[11] = JsonMetadataServices.CreatePropertyInfo<DiplomacyDefinition>(options, propInit11);
        properties[11].IsGetNullable = false;
        properties[11].IsSetNullable = false;
          // FleetCapacity is an int. Since int cannot hold null, no nullability flags are set. The
          // only added rule is that the key must be present.
          JsonPropertyInfoValues<int> info12 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetCapacity,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetCapacity",
            JsonPropertyName = null
        };
        info12.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetCapacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), (global::System.Type[])[], null);
          JsonPropertyInfoValues<int> propInit12 = info12;
          // Number handling is null, so the options decide whether numbers written as strings are
          // accepted. Under strict handling, "fleetCapacity": "12" throws while 12 reads.
          properties[12] = JsonMetadataServices.CreatePropertyInfo<int>(options, propInit12);
        // Required for a value type means 0 must be written explicitly: {"fleetCapacity": 0}
        // passes, while omitting the key fails even though the default would also be 0.
        properties[12].IsRequired = true;
          // MaximumFleetCapacity is another required int. This entry imposes no ordering or
          // comparison against FleetCapacity; any such rule lives outside this metadata.
          JsonPropertyInfoValues<int> info13 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).MaximumFleetCapacity,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MaximumFleetCapacity",
            JsonPropertyName = null
        };
        info13.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("MaximumFleetCapacity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), (global::System.Type[])[], null);
          JsonPropertyInfoValues<int> propInit13 = info13;
          properties[13] = JsonMetadataServices.CreatePropertyInfo<int>(options, propInit13);
        // Like FleetCapacity, the key must appear in the input. The value range is whatever int
        // allows, so a value beyond int's range fails in the converter, not here.
        properties[13].IsRequired = true;
          // Systems is a required, non-null array of CampaignSystemDefinition; each element is
          // read with the converter the options supply for that element type.
          JsonPropertyInfoValues<CampaignSystemDefinition[]> info14 = new JsonPropertyInfoValues<CampaignSystemDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Systems,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Systems",
            JsonPropertyName = null
        };
        info14.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Systems", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignSystemDefinition[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignSystemDefinition[]> propInit14 = info14;
          // Because the array converter is resolved from options, element metadata for
          // CampaignSystemDefinition must be available in them, or creating the converter fails.
          properties[14] = JsonMetadataServices.CreatePropertyInfo<CampaignSystemDefinition[]>(options, propInit14);
        // Required: a campaign without a Systems key is rejected. An empty array still passes.
        properties[14].IsRequired = true;
        properties[14].IsGetNullable = false;
        // The pair of flags on this entry rejects null in both directions when annotations are
        // respected.
        properties[14].IsSetNullable = false;
          // BattleId is a required, non-null string. It is distinct from the Id at index 1; each
          // has its own key in JSON.
          JsonPropertyInfoValues<string> info15 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).BattleId,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BattleId",
            JsonPropertyName = null
        };
        info15.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("BattleId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit15 = info15;
          // As with all string entries here, the string converter comes from options, and the
          // value is stored through the getter and init-only setter pair above.
          properties[15] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit15);
        // Missing BattleId causes a JsonException on read; an empty string satisfies this check.
        properties[15].IsRequired = true;
        properties[15].IsGetNullable = false;
        // With annotations respected, null is rejected for BattleId on both reading and writing.
        properties[15].IsSetNullable = false;
          // ComputerBattleStepSeconds is a required float. Float reading follows the options'
          // number handling, so values like "NaN" written as strings are accepted only when the
          // options allow named floating-point literals.
          JsonPropertyInfoValues<float> info16 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).ComputerBattleStepSeconds,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ComputerBattleStepSeconds",
            JsonPropertyName = null
        };
        info16.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("ComputerBattleStepSeconds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit16 = info16;
          // No nullability flags follow, because float is a value type and cannot be null.
          properties[16] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit16);
        // The key must be present; 0.0 written explicitly is accepted, since no range is checked
        // here.
        properties[16].IsRequired = true;
          // Camera is a required, non-nullable CampaignCameraDefinition and is init-only.
          JsonPropertyInfoValues<CampaignCameraDefinition> info17 = new JsonPropertyInfoValues<CampaignCameraDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Camera,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Camera",
            JsonPropertyName = null
        };
        info17.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Camera", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignCameraDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignCameraDefinition> propInit17 = info17;
          // The entry's converter for CampaignCameraDefinition is looked up in the options at use
          // time.
          properties[17] = JsonMetadataServices.CreatePropertyInfo<CampaignCameraDefinition>(options, propInit17);
        // A campaign JSON without Camera fails to deserialize.
        properties[17].IsRequired = true;
        properties[17].IsGetNullable = false;
        // With annotations respected, "camera": null is rejected, so a real object must be
        // present.
        properties[17].IsSetNullable = false;
          // BackgroundModelId is a required, non-null string, following the same rules as
          // BattleId.
          JsonPropertyInfoValues<string> info18 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).BackgroundModelId,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BackgroundModelId",
            JsonPropertyName = null
        };
        info18.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("BackgroundModelId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit18 = info18;
          properties[18] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit18);
        // The key must appear, even if its value is an empty string.
        properties[18].IsRequired = true;
        properties[18].IsGetNullable = false;
        // Null is refused on both sides when nullable annotations are respected.
        properties[18].IsSetNullable = false;
          // FleetControlRadius is a required float with no nullability flags, matching
          // ComputerBattleStepSeconds.
          JsonPropertyInfoValues<float> info19 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetControlRadius,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetControlRadius",
            JsonPropertyName = null
        };
        info19.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetControlRadius", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit19 = info19;
          // Created with the same float handling as the other float entries.
          properties[19] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit19);
        // Omitting FleetControlRadius fails the read; negative values are not rejected by this
        // metadata.
        properties[19].IsRequired = true;
          // ReinforcementRadius is also a float but, unlike the radius before it, is not required,
          // so a missing key keeps the object's existing value.
          JsonPropertyInfoValues<float> info20 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).ReinforcementRadius,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReinforcementRadius",
            JsonPropertyName = null
        };
        info20.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("ReinforcementRadius", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit20 = info20;
          // No flags follow, so this entry keeps the default optional, value-typed behaviour.
          properties[20] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit20);
          // MovementPerTurn is a required float and init-only.
          JsonPropertyInfoValues<float> info21 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).MovementPerTurn,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "MovementPerTurn",
            JsonPropertyName = null
        };
        info21.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("MovementPerTurn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit21 = info21;
          // Number parsing follows the options, as for every numeric entry here.
          properties[21] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit21);
        // The key must be present in every campaign object read through this metadata.
        properties[21].IsRequired = true;
          // ReachPerTurn is a required float, handled like MovementPerTurn.
          JsonPropertyInfoValues<float> info22 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).ReachPerTurn,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "ReachPerTurn",
            JsonPropertyName = null
        };
        info22.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("ReachPerTurn", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit22 = info22;
          properties[22] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit22);
        // Omitting ReachPerTurn makes deserialization throw JsonException.
        properties[22].IsRequired = true;
          // FleetArrivalOffset holds a PositionDefinition. It is required but carries no
          // nullability flags, so presence is enforced and an explicit null is not rejected by
          // this entry.
          JsonPropertyInfoValues<PositionDefinition> info23 = new JsonPropertyInfoValues<PositionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetArrivalOffset,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetArrivalOffset",
            JsonPropertyName = null
        };
        info23.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetArrivalOffset", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(PositionDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<PositionDefinition> propInit23 = info23;
          // The converter for PositionDefinition comes from the options, like the other
          // object-typed entries.
          properties[23] = JsonMetadataServices.CreatePropertyInfo<PositionDefinition>(options, propInit23);
        // The key must appear; the shape of the position value is validated by its own converter.
        properties[23].IsRequired = true;
          // Fleets is a required, non-null array of CampaignFleetDefinition and is init-only.
          JsonPropertyInfoValues<CampaignFleetDefinition[]> info24 = new JsonPropertyInfoValues<CampaignFleetDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Fleets,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Fleets",
            JsonPropertyName = null
        };
        info24.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Fleets", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignFleetDefinition[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignFleetDefinition[]> propInit24 = info24;
          // Element conversion uses the options' metadata for CampaignFleetDefinition.
          properties[24] = JsonMetadataServices.CreatePropertyInfo<CampaignFleetDefinition[]>(options, propInit24);
        // This is the last required entry in the array. Every index after this one may be absent
        // from the input.
        properties[24].IsRequired = true;
        properties[24].IsGetNullable = false;
        // With annotations respected, "fleets": null is rejected, so at least an empty array is
        // needed.
        properties[24].IsSetNullable = false;
          // Ai is a settable array of CampaignAiDefinition. It is optional, but the flags declare
          // it never null.
          JsonPropertyInfoValues<CampaignAiDefinition[]> info25 = new JsonPropertyInfoValues<CampaignAiDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Ai,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Ai = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Ai",
            JsonPropertyName = null
        };
        info25.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Ai", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignAiDefinition[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignAiDefinition[]> propInit25 = info25;
          // The setter assigns the whole array, replacing any array the object held before.
          properties[25] = JsonMetadataServices.CreatePropertyInfo<CampaignAiDefinition[]>(options, propInit25);
        // When writing with annotations respected, an object whose Ai is null throws rather than
        // writing null.
        properties[25].IsGetNullable = false;
        properties[25].IsSetNullable = false;
          // Provinces is settable, optional and declared non-null, like Ai.
          JsonPropertyInfoValues<ProvinceDefinition[]> info26 = new JsonPropertyInfoValues<ProvinceDefinition[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Provinces,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Provinces = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Provinces",
            JsonPropertyName = null
        };
        info26.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Provinces", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(ProvinceDefinition[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<ProvinceDefinition[]> propInit26 = info26;
          // An absent key leaves the constructed value of Provinces in place because the setter is
          // never called for it.
          properties[26] = JsonMetadataServices.CreatePropertyInfo<ProvinceDefinition[]>(options, propInit26);
        // The getter is declared non-null, so a null Provinces fails serialization when
        // annotations are respected.
        properties[26].IsGetNullable = false;
        properties[26].IsSetNullable = false;
          // GalaxyLayout is optional, init-only and has no nullability flags, so both absence and
          // null are accepted.
          JsonPropertyInfoValues<GalaxyLayoutDefinition> info27 = new JsonPropertyInfoValues<GalaxyLayoutDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).GalaxyLayout,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "GalaxyLayout",
            JsonPropertyName = null
        };
        info27.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("GalaxyLayout", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(GalaxyLayoutDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<GalaxyLayoutDefinition> propInit27 = info27;
          // No flags follow; this entry keeps CreatePropertyInfo's defaults.
          properties[27] = JsonMetadataServices.CreatePropertyInfo<GalaxyLayoutDefinition>(options, propInit27);
          // OfficeIds is a settable string array, optional and declared non-null.
          JsonPropertyInfoValues<string[]> info28 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).OfficeIds,
            Setter = static (obj, value) => ((CampaignDefinition)obj).OfficeIds = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "OfficeIds",
            JsonPropertyName = null
        };
        info28.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("OfficeIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string[]> propInit28 = info28;
          // The assigning setter means OfficeIds can be replaced after the object is constructed.
          properties[28] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, propInit28);
        // With annotations respected, writing a null OfficeIds throws.
        properties[28].IsGetNullable = false;
        properties[28].IsSetNullable = false;
          // PolicyIds follows the OfficeIds pattern exactly: settable, optional, non-null.
          JsonPropertyInfoValues<string[]> info29 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).PolicyIds,
            Setter = static (obj, value) => ((CampaignDefinition)obj).PolicyIds = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "PolicyIds",
            JsonPropertyName = null
        };
        info29.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("PolicyIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string[]> propInit29 = info29;
          // Created with the same string[] converter lookup as OfficeIds.
          properties[29] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, propInit29);
        // Null is refused on output under respected annotations.
        properties[29].IsGetNullable = false;
        properties[29].IsSetNullable = false;
          // CharacterIds is the third settable string array with the same rules.
          JsonPropertyInfoValues<string[]> info30 = new JsonPropertyInfoValues<string[]>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).CharacterIds,
            Setter = static (obj, value) => ((CampaignDefinition)obj).CharacterIds = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "CharacterIds",
            JsonPropertyName = null
        };
        info30.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("CharacterIds", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string[]), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string[]> propInit30 = info30;
          // Whole-array replacement applies here as well.
          properties[30] = JsonMetadataServices.CreatePropertyInfo<string[]>(options, propInit30);
        // With annotations respected, a null CharacterIds fails serialization.
        properties[30].IsGetNullable = false;
        properties[30].IsSetNullable = false;
          // FactionCreation is optional, init-only and has no nullability flags.
          JsonPropertyInfoValues<FactionCreationDefinition> info31 = new JsonPropertyInfoValues<FactionCreationDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FactionCreation,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FactionCreation",
            JsonPropertyName = null
        };
        info31.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FactionCreation", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(FactionCreationDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<FactionCreationDefinition> propInit31 = info31;
          // No flags follow, so a missing key or a null value is accepted.
          properties[31] = JsonMetadataServices.CreatePropertyInfo<FactionCreationDefinition>(options, propInit31);
          // Construction is a settable CampaignConstructionDefinition, optional and declared
          // non-null.
          JsonPropertyInfoValues<CampaignConstructionDefinition> info32 = new JsonPropertyInfoValues<CampaignConstructionDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Construction,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Construction = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Construction",
            JsonPropertyName = null
        };
        info32.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Construction", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignConstructionDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignConstructionDefinition> propInit32 = info32;
          // The setter replaces the Construction object outright.
          properties[32] = JsonMetadataServices.CreatePropertyInfo<CampaignConstructionDefinition>(options, propInit32);
        // With annotations respected, null is refused in both directions.
        properties[32].IsGetNullable = false;
        properties[32].IsSetNullable = false;
          // Places is settable, optional and declared non-null.
          JsonPropertyInfoValues<CampaignPlacesDefinition> info33 = new JsonPropertyInfoValues<CampaignPlacesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Places,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Places = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Places",
            JsonPropertyName = null
        };
        info33.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Places", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignPlacesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignPlacesDefinition> propInit33 = info33;
          // The converter for CampaignPlacesDefinition is resolved from options.
          properties[33] = JsonMetadataServices.CreatePropertyInfo<CampaignPlacesDefinition>(options, propInit33);
        // A null Places fails on write when annotations are respected.
        properties[33].IsGetNullable = false;
        properties[33].IsSetNullable = false;
          // The Governors property is typed GovernorRulesDefinition; it is settable, optional and
          // declared non-null.
          JsonPropertyInfoValues<GovernorRulesDefinition> info34 = new JsonPropertyInfoValues<GovernorRulesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Governors,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Governors = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Governors",
            JsonPropertyName = null
        };
        info34.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Governors", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(GovernorRulesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<GovernorRulesDefinition> propInit34 = info34;
          // Governors is written and read under the key that the naming policy derives from
          // "Governors".
          properties[34] = JsonMetadataServices.CreatePropertyInfo<GovernorRulesDefinition>(options, propInit34);
        // Null is refused on output with annotations respected.
        properties[34].IsGetNullable = false;
        properties[34].IsSetNullable = false;
          // Development is an optional, init-only SettlementDevelopmentDefinition with no
          // nullability flags.
          JsonPropertyInfoValues<SettlementDevelopmentDefinition> info35 = new JsonPropertyInfoValues<SettlementDevelopmentDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Development,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Development",
            JsonPropertyName = null
        };
        info35.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Development", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SettlementDevelopmentDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<SettlementDevelopmentDefinition> propInit35 = info35;
          // No flags follow for Development.
          properties[35] = JsonMetadataServices.CreatePropertyInfo<SettlementDevelopmentDefinition>(options, propInit35);
          // DefenceBatteries is optional, init-only and accepts null.
          JsonPropertyInfoValues<CampaignDefenceBatteriesDefinition> info36 = new JsonPropertyInfoValues<CampaignDefenceBatteriesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).DefenceBatteries,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "DefenceBatteries",
            JsonPropertyName = null
        };
        info36.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("DefenceBatteries", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignDefenceBatteriesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignDefenceBatteriesDefinition> propInit36 = info36;
          // The entry keeps the defaults because no flags are set after creation.
          properties[36] = JsonMetadataServices.CreatePropertyInfo<CampaignDefenceBatteriesDefinition>(options, propInit36);
          // FoundingCost is int?, so null is a legal value. "foundingCost": null stores null, and
          // omitting the key leaves the constructed value.
          JsonPropertyInfoValues<int?> info37 = new JsonPropertyInfoValues<int?>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FoundingCost,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FoundingCost",
            JsonPropertyName = null
        };
        info37.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FoundingCost", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int?), (global::System.Type[])[], null);
          JsonPropertyInfoValues<int?> propInit37 = info37;
          // The converter for int? comes from the options and handles both null and numeric
          // tokens.
          properties[37] = JsonMetadataServices.CreatePropertyInfo<int?>(options, propInit37);
          // BlockadeIncomeLossPercent is an optional, init-only int. This entry enforces no
          // percentage range, so a value such as 150 or -5 is read as given.
          JsonPropertyInfoValues<int> info38 = new JsonPropertyInfoValues<int>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).BlockadeIncomeLossPercent,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BlockadeIncomeLossPercent",
            JsonPropertyName = null
        };
        info38.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("BlockadeIncomeLossPercent", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(int), (global::System.Type[])[], null);
          JsonPropertyInfoValues<int> propInit38 = info38;
          // Without IsRequired, a missing key leaves the constructed value, which is 0 unless the
          // type initializes it otherwise.
          properties[38] = JsonMetadataServices.CreatePropertyInfo<int>(options, propInit38);
          // BattleSites is settable, optional and declared non-null.
          JsonPropertyInfoValues<CampaignBattleSitesDefinition> info39 = new JsonPropertyInfoValues<CampaignBattleSitesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).BattleSites,
            Setter = static (obj, value) => ((CampaignDefinition)obj).BattleSites = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "BattleSites",
            JsonPropertyName = null
        };
        info39.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("BattleSites", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignBattleSitesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignBattleSitesDefinition> propInit39 = info39;
          // The setter assigns a whole CampaignBattleSitesDefinition.
          properties[39] = JsonMetadataServices.CreatePropertyInfo<CampaignBattleSitesDefinition>(options, propInit39);
        // With annotations respected, null is refused in both directions.
        properties[39].IsGetNullable = false;
        properties[39].IsSetNullable = false;
          // History is settable, optional and declared non-null.
          JsonPropertyInfoValues<CampaignHistoryDefinition> info40 = new JsonPropertyInfoValues<CampaignHistoryDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).History,
            Setter = static (obj, value) => ((CampaignDefinition)obj).History = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "History",
            JsonPropertyName = null
        };
        info40.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("History", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignHistoryDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignHistoryDefinition> propInit40 = info40;
          // Created like the other settable object entries.
          properties[40] = JsonMetadataServices.CreatePropertyInfo<CampaignHistoryDefinition>(options, propInit40);
        // A null History fails serialization under respected annotations.
        properties[40].IsGetNullable = false;
        properties[40].IsSetNullable = false;
          // FleetTransferRange is the only settable float here. It is optional, so a missing key
          // keeps the constructed value, while ReinforcementRadius, also optional, is init-only.
          JsonPropertyInfoValues<float> info41 = new JsonPropertyInfoValues<float>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetTransferRange,
            Setter = static (obj, value) => ((CampaignDefinition)obj).FleetTransferRange = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetTransferRange",
            JsonPropertyName = null
        };
        info41.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetTransferRange", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(float), (global::System.Type[])[], null);
          JsonPropertyInfoValues<float> propInit41 = info41;
          // No nullability flags follow because float cannot be null.
          properties[41] = JsonMetadataServices.CreatePropertyInfo<float>(options, propInit41);
          // FleetStations is a settable FleetStationRulesDefinition, optional and declared
          // non-null.
          JsonPropertyInfoValues<FleetStationRulesDefinition> info42 = new JsonPropertyInfoValues<FleetStationRulesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).FleetStations,
            Setter = static (obj, value) => ((CampaignDefinition)obj).FleetStations = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "FleetStations",
            JsonPropertyName = null
        };
        info42.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("FleetStations", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(FleetStationRulesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<FleetStationRulesDefinition> propInit42 = info42;
          // The setter replaces the whole rules object.
          properties[42] = JsonMetadataServices.CreatePropertyInfo<FleetStationRulesDefinition>(options, propInit42);
        // Null is refused on output when annotations are respected.
        properties[42].IsGetNullable = false;
        properties[42].IsSetNullable = false;
          // Spoils is settable, optional and declared non-null.
          JsonPropertyInfoValues<CampaignSpoilsDefinition> info43 = new JsonPropertyInfoValues<CampaignSpoilsDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Spoils,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Spoils = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Spoils",
            JsonPropertyName = null
        };
        info43.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Spoils", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignSpoilsDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignSpoilsDefinition> propInit43 = info43;
          // The converter for CampaignSpoilsDefinition comes from the options.
          properties[43] = JsonMetadataServices.CreatePropertyInfo<CampaignSpoilsDefinition>(options, propInit43);
        // With annotations respected, null is rejected in both directions.
        properties[43].IsGetNullable = false;
        properties[43].IsSetNullable = false;
          // Retreat follows the same settable, optional, non-null pattern.
          JsonPropertyInfoValues<CampaignRetreatDefinition> info44 = new JsonPropertyInfoValues<CampaignRetreatDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Retreat,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Retreat = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Retreat",
            JsonPropertyName = null
        };
        info44.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Retreat", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignRetreatDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignRetreatDefinition> propInit44 = info44;
          // The assigning setter means Retreat may be replaced after construction.
          properties[44] = JsonMetadataServices.CreatePropertyInfo<CampaignRetreatDefinition>(options, propInit44);
        // A null Retreat fails serialization under respected annotations.
        properties[44].IsGetNullable = false;
        properties[44].IsSetNullable = false;
          // Goals holds a single CampaignGoalDefinition despite its plural name; it is settable,
          // optional and declared non-null.
          JsonPropertyInfoValues<CampaignGoalDefinition> info45 = new JsonPropertyInfoValues<CampaignGoalDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Goals,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Goals = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Goals",
            JsonPropertyName = null
        };
        info45.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Goals", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignGoalDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignGoalDefinition> propInit45 = info45;
          // The converter for this property is for the single-object type, not an array.
          properties[45] = JsonMetadataServices.CreatePropertyInfo<CampaignGoalDefinition>(options, propInit45);
        // Null is refused in both directions when annotations are respected.
        properties[45].IsGetNullable = false;
        properties[45].IsSetNullable = false;
          // Identity is the last settable entry: optional and declared non-null.
          JsonPropertyInfoValues<CampaignIdentityDefinition> info46 = new JsonPropertyInfoValues<CampaignIdentityDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Identity,
            Setter = static (obj, value) => ((CampaignDefinition)obj).Identity = value,
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Identity",
            JsonPropertyName = null
        };
        info46.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Identity", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignIdentityDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignIdentityDefinition> propInit46 = info46;
          // Every entry after this one has an init-only setter that throws.
          properties[46] = JsonMetadataServices.CreatePropertyInfo<CampaignIdentityDefinition>(options, propInit46);
        // A null Identity fails serialization under respected annotations.
        properties[46].IsGetNullable = false;
        properties[46].IsSetNullable = false;
          // RulesFromCampaignId is an optional string with no nullability flags, so null or
          // absence are both accepted.
          JsonPropertyInfoValues<string> info47 = new JsonPropertyInfoValues<string>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).RulesFromCampaignId,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "RulesFromCampaignId",
            JsonPropertyName = null
        };
        info47.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("RulesFromCampaignId", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(string), (global::System.Type[])[], null);
          JsonPropertyInfoValues<string> propInit47 = info47;
          // No flags follow for this string entry.
          properties[47] = JsonMetadataServices.CreatePropertyInfo<string>(options, propInit47);
          // Sandbox is optional, init-only and accepts null.
          JsonPropertyInfoValues<SandboxRulesDefinition> info48 = new JsonPropertyInfoValues<SandboxRulesDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Sandbox,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Sandbox",
            JsonPropertyName = null
        };
        info48.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Sandbox", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(SandboxRulesDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<SandboxRulesDefinition> propInit48 = info48;
          // The entry keeps the defaults from CreatePropertyInfo.
          properties[48] = JsonMetadataServices.CreatePropertyInfo<SandboxRulesDefinition>(options, propInit48);
          // Threats is optional, init-only and accepts null.
          JsonPropertyInfoValues<CampaignThreatsDefinition> info49 = new JsonPropertyInfoValues<CampaignThreatsDefinition>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Threats,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Threats",
            JsonPropertyName = null
        };
        info49.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Threats", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(CampaignThreatsDefinition), (global::System.Type[])[], null);
          JsonPropertyInfoValues<CampaignThreatsDefinition> propInit49 = info49;
          // No flags are applied to Threats.
          properties[49] = JsonMetadataServices.CreatePropertyInfo<CampaignThreatsDefinition>(options, propInit49);
          // Setup, typed GameSetup, fills the last slot, index 50, which matches the array length
          // of 51.
          JsonPropertyInfoValues<GameSetup> info50 = new JsonPropertyInfoValues<GameSetup>
        {
            IsProperty = true,
            IsPublic = true,
            IsVirtual = false,
            DeclaringType = typeof(CampaignDefinition),
            Converter = null,
            Getter = static (obj) => ((CampaignDefinition)obj).Setup,
            Setter = static (obj, value) => { throw new InvalidOperationException("Setting init-only properties is not supported in source generation mode."); },
            IgnoreCondition = null,
            HasJsonInclude = false,
            IsExtensionData = false,
            NumberHandling = null,
            PropertyName = "Setup",
            JsonPropertyName = null
        };
        info50.AttributeProviderFactory = static () => typeof(CampaignDefinition).GetProperty("Setup", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance, null, typeof(GameSetup), (global::System.Type[])[], null);
          JsonPropertyInfoValues<GameSetup> propInit50 = info50;
          // After this assignment every index 0 through 50 holds a JsonPropertyInfo.
          properties[50] = JsonMetadataServices.CreatePropertyInfo<GameSetup>(options, propInit50);
        // The caller receives the populated array in index order, which fixes the default write
        // order of the properties.
        return properties;
    }
}

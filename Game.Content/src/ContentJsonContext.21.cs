/*
 * Builds the serializer's per-property metadata for BattleDogfightDefinition inside the
 * ContentJsonContext JSON context. BattleDogfightDefinitionPropInit takes the options being
 * resolved and returns an array of 28 JsonPropertyInfo objects, one per property. Each entry
 * starts as a JsonPropertyInfoValues<T> holding a static getter, a setter, the property's name and
 * a lazy reflection lookup for its attributes. That bag is passed to
 * JsonMetadataServices.CreatePropertyInfo with the same options, and some flags are then set on
 * the result. Indices 0 to 17 are init-only: they are marked required, and their setters throw.
 * Indices 18 to 27 have working setters and are optional, while every FloatRangeDefinition or
 * BattleFarWingsDefinition entry also rejects null on read and write.
 */
using System;
using System.Text.Json.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization.Metadata;
using System.Runtime.CompilerServices;
using Game.Encounters;
using Game.Missions;

#nullable enable
#pragma warning disable CS0219 // Variable assigned but never used
#pragma warning disable CS0162 // Unreachable code

namespace Game.Content
{
    /// <summary>
    /// Source-generated JSON type information
    /// </summary>
    internal sealed partial class ContentJsonContext : JsonSerializerContext, IJsonTypeInfoResolver
    {
    
        /// <summary>
        /// Every JsonPropertyInfo created here is bound to the options argument, so the returned
        /// array belongs to that options instance. Array index, info variable number and block
        /// order all line up, from SearchMeters at 0 to FarWings at 27, and every later flag line
        /// relies on that match to reach the right property.
        /// </summary>
        private static JsonPropertyInfo[] BattleDogfightDefinitionPropInit(global::System.Text.Json.JsonSerializerOptions options)
        {
            // The size must equal the number of blocks that fill it. Adding a property means
            // raising 28 and giving the new block the next free index. A slot left unassigned
            // would stay null in the returned array, and an index past 27 throws
            // IndexOutOfRangeException.
            JsonPropertyInfo[] props = new JsonPropertyInfo[28];
    
            // SearchMeters, a float, opens the init-only group. Getter and
            // AttributeProviderFactory are static lambdas that capture nothing. The getter casts
            // the boxed object, so it throws InvalidCastException for anything but a
            // BattleDogfightDefinition. The setter always throws, because C# lets an init-only
            // property be assigned only during object initialization, never later through a
            // delegate. Null Converter, IgnoreCondition and NumberHandling leave those choices to
            // the options. A null JsonPropertyName means no explicit JSON name is given, so
            // PropertyName is used, subject to any naming policy in the options.
            JsonPropertyInfoValues<float> info0 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).SearchMeters,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SearchMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("SearchMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // CreatePropertyInfo turns the plain value bag into the live metadata object tied to
            // options. The flags that follow change that object, not info0, so they must come
            // after this call.
            props[0] = JsonMetadataServices.CreatePropertyInfo(options, info0);
            // With this flag, a dogfight JSON object that lacks SearchMeters fails deserialization
            // with a JsonException instead of quietly keeping the default 0f. Every entry from 0
            // through 17 gets the same flag, matching their throwing setters.
            props[0].IsRequired = true;
    
            // RetargetSeconds is typed FloatRangeDefinition rather than float. Because Converter
            // is null, the converter for that type is looked up through the options, not fixed
            // here.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info1 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // The shape matches the float entries; only the generic argument, the getter
                // target and the Type passed to GetProperty differ. The reflection lookup asks for
                // an instance property of exactly this type with no index parameters, and it runs
                // only if the serializer asks for the property's attributes.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).RetargetSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RetargetSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("RetargetSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // props[1] pairs with info1. The three flag lines below all target this index, so
            // renumbering one block means renumbering all its lines together.
            props[1] = JsonMetadataServices.CreatePropertyInfo(options, info1);
            // A JSON object without a RetargetSeconds key is rejected, just as a missing
            // SearchMeters is.
            props[1].IsRequired = true;
            // When the options enable RespectNullableAnnotations, serializing an object whose
            // RetargetSeconds getter returns null throws instead of writing JSON null.
            props[1].IsGetNullable = false;
            // Under the same option, reading "RetargetSeconds": null throws. Required and
            // non-nullable are separate checks: required rejects a missing key, while this rejects
            // a key that is present with a null value. The float entries skip both nullability
            // lines because a float can never hold null.
            props[1].IsSetNullable = false;
    
            // TargetWeight, DefendWeight and DangerWeight, in this block and the next two, are all
            // float, required and init-only. Each needs only the IsRequired line after creation,
            // with no nullability lines.
            JsonPropertyInfoValues<float> info2 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).TargetWeight,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TargetWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("TargetWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // TargetWeight lands at index 2, the third property in the returned order.
            props[2] = JsonMetadataServices.CreatePropertyInfo(options, info2);
            // A missing TargetWeight key fails the whole object. No value range is checked
            // anywhere in this metadata; only the key's presence is enforced.
            props[2].IsRequired = true;
    
            // DefendWeight differs from info2 only in the property name, which appears in the
            // getter, in PropertyName and in the reflection lookup string. All three must be
            // renamed together. PropertyName decides the JSON key, while the lookup string must
            // match the C# property, or no attributes are found.
            JsonPropertyInfoValues<float> info3 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).DefendWeight,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DefendWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("DefendWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 3 holds DefendWeight.
            props[3] = JsonMetadataServices.CreatePropertyInfo(options, info3);
            // A missing DefendWeight key is rejected in the same way as the other init-only
            // floats.
            props[3].IsRequired = true;
    
            // DangerWeight, the third of the three weight floats, goes to index 4.
            JsonPropertyInfoValues<float> info4 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).DangerWeight,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "DangerWeight",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("DangerWeight", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 4 is the last of the weight entries.
            props[4] = JsonMetadataServices.CreatePropertyInfo(options, info4);
            // A missing DangerWeight key is rejected. Because the property is init-only, a value
            // it might otherwise default to could not be patched in later through the setter
            // anyway.
            props[4].IsRequired = true;
    
            // HoldPercent is a plain float. Nothing here limits it to 0 to 100 or any other range;
            // the only rule attached is presence, through IsRequired below.
            JsonPropertyInfoValues<float> info5 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).HoldPercent,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "HoldPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("HoldPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 5 holds HoldPercent.
            props[5] = JsonMetadataServices.CreatePropertyInfo(options, info5);
            // A missing HoldPercent key is rejected.
            props[5].IsRequired = true;
    
            // ChoiceNoisePercent, at index 6, is the last float before a run of five
            // FloatRangeDefinition entries at indices 7 through 11.
            JsonPropertyInfoValues<float> info6 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).ChoiceNoisePercent,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ChoiceNoisePercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("ChoiceNoisePercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 6 holds ChoiceNoisePercent.
            props[6] = JsonMetadataServices.CreatePropertyInfo(options, info6);
            // A missing ChoiceNoisePercent key is rejected.
            props[6].IsRequired = true;
    
            // PilotVariationPercent is a FloatRangeDefinition despite its Percent suffix; the
            // generic argument, not the name, decides this. The typeof in the reflection lookup
            // must match that argument. Otherwise GetProperty finds no property of that type and
            // returns null, and no attributes are reported for it.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info7 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // As with every block here, the getter reads the value when writing JSON, and the
                // throwing setter marks it as assignable only at initialization.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).PilotVariationPercent,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PilotVariationPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("PilotVariationPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 7 starts the block of five consecutive FloatRangeDefinition entries.
            props[7] = JsonMetadataServices.CreatePropertyInfo(options, info7);
            // A missing PilotVariationPercent key is rejected.
            props[7].IsRequired = true;
            // Under RespectNullableAnnotations, a null PilotVariationPercent cannot be written.
            props[7].IsGetNullable = false;
            // Under the same option, an explicit JSON null for PilotVariationPercent cannot be
            // read either.
            props[7].IsSetNullable = false;
    
            // TailMeters is the second FloatRangeDefinition in the run, so it follows the
            // four-line pattern: create, required, and both nullability flags.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info8 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // Except for the names, this block is identical to info7; copying a block to add a
                // property means changing the generic argument, both typeof arguments, the name
                // strings and the getter together.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).TailMeters,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "TailMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("TailMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 8 holds TailMeters.
            props[8] = JsonMetadataServices.CreatePropertyInfo(options, info8);
            // A missing TailMeters key is rejected.
            props[8].IsRequired = true;
            // A null TailMeters cannot be serialized when nullable annotations are respected.
            props[8].IsGetNullable = false;
            // A JSON null for TailMeters cannot be deserialized when nullable annotations are
            // respected.
            props[8].IsSetNullable = false;
    
            // RunBreakShare, the third range entry, fills index 9.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info9 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // The static getter returns the FloatRangeDefinition reference as it is stored;
                // nothing is copied or checked at this point.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).RunBreakShare,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RunBreakShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("RunBreakShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 9 holds RunBreakShare.
            props[9] = JsonMetadataServices.CreatePropertyInfo(options, info9);
            // A missing RunBreakShare key is rejected.
            props[9].IsRequired = true;
            // A null RunBreakShare cannot be written when nullable annotations are respected.
            props[9].IsGetNullable = false;
            // A JSON null for RunBreakShare cannot be read when nullable annotations are
            // respected.
            props[9].IsSetNullable = false;
    
            // RunExtendShare, the fourth range entry, fills index 10.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info10 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // The setter below throws like the others, so RunExtendShare can be given a value
                // only when the object is initialized.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).RunExtendShare,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "RunExtendShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("RunExtendShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 10 holds RunExtendShare.
            props[10] = JsonMetadataServices.CreatePropertyInfo(options, info10);
            // A missing RunExtendShare key is rejected.
            props[10].IsRequired = true;
            // A null RunExtendShare cannot be written when nullable annotations are respected.
            props[10].IsGetNullable = false;
            // A JSON null for RunExtendShare cannot be read when nullable annotations are
            // respected.
            props[10].IsSetNullable = false;
    
            // ExtendSeconds is the last of the five consecutive range entries; index 12 goes back
            // to float.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info11 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // The reflection lookup passes typeof FloatRangeDefinition, matching the generic
                // argument above.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).ExtendSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ExtendSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("ExtendSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 11 holds ExtendSeconds.
            props[11] = JsonMetadataServices.CreatePropertyInfo(options, info11);
            // A missing ExtendSeconds key is rejected.
            props[11].IsRequired = true;
            // A null ExtendSeconds cannot be written when nullable annotations are respected.
            props[11].IsGetNullable = false;
            // A JSON null for ExtendSeconds cannot be read when nullable annotations are
            // respected.
            props[11].IsSetNullable = false;
    
            // BreakMeters, and BreakChancePerSecond in the next block, are floats again, so each
            // gets only the IsRequired line.
            JsonPropertyInfoValues<float> info12 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).BreakMeters,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BreakMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("BreakMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 12 holds BreakMeters.
            props[12] = JsonMetadataServices.CreatePropertyInfo(options, info12);
            // A missing BreakMeters key is rejected.
            props[12].IsRequired = true;
    
            // BreakChancePerSecond is a float with no NumberHandling override. Whether a quoted
            // number such as "0.5" is accepted therefore depends only on the options' number
            // handling.
            JsonPropertyInfoValues<float> info13 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).BreakChancePerSecond,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BreakChancePerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("BreakChancePerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 13 holds BreakChancePerSecond.
            props[13] = JsonMetadataServices.CreatePropertyInfo(options, info13);
            // A missing BreakChancePerSecond key is rejected.
            props[13].IsRequired = true;
    
            // BreakSeconds breaks the float run with another FloatRangeDefinition, so its creation
            // line is again followed by required and both nullability flags.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info14 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // Only the names differ from the other range blocks; IsVirtual false and IsPublic
                // true describe the C# property, not its JSON form.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).BreakSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "BreakSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("BreakSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 14 holds BreakSeconds.
            props[14] = JsonMetadataServices.CreatePropertyInfo(options, info14);
            // A missing BreakSeconds key is rejected.
            props[14].IsRequired = true;
            // A null BreakSeconds cannot be written when nullable annotations are respected.
            props[14].IsGetNullable = false;
            // A JSON null for BreakSeconds cannot be read when nullable annotations are respected.
            props[14].IsSetNullable = false;
    
            // JinkDegrees is a float, so it needs only the required flag.
            JsonPropertyInfoValues<float> info15 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).JinkDegrees,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JinkDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("JinkDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 15 holds JinkDegrees.
            props[15] = JsonMetadataServices.CreatePropertyInfo(options, info15);
            // A missing JinkDegrees key is rejected.
            props[15].IsRequired = true;
    
            // JinkSeconds, at index 16, is the last FloatRangeDefinition in the init-only group.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info16 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // Like every block in the file, HasJsonInclude and IsExtensionData are false, so
                // this is an ordinary named property and not a catch-all for unknown keys.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).JinkSeconds,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "JinkSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("JinkSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 16 holds JinkSeconds.
            props[16] = JsonMetadataServices.CreatePropertyInfo(options, info16);
            // A missing JinkSeconds key is rejected.
            props[16].IsRequired = true;
            // A null JinkSeconds cannot be written when nullable annotations are respected.
            props[16].IsGetNullable = false;
            // A JSON null for JinkSeconds cannot be read when nullable annotations are respected.
            props[16].IsSetNullable = false;
    
            // SlideFadePerSecond, at index 17, is the last init-only, required entry. From the
            // next block on, the setters assign directly.
            JsonPropertyInfoValues<float> info17 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).SlideFadePerSecond,
                Setter = static (obj, value) => { throw new global::System.InvalidOperationException ("Setting init-only properties is not supported in source generation mode."); },
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "SlideFadePerSecond",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("SlideFadePerSecond", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 17 holds SlideFadePerSecond.
            props[17] = JsonMetadataServices.CreatePropertyInfo(options, info17);
            // This is the last IsRequired line. From index 18 on, a JSON object may leave a key
            // out.
            props[17].IsRequired = true;
    
            // WingSpacingLengths has an ordinary setter, so the delegate assigns the read value
            // onto an existing instance. With no IsRequired after it, a JSON object without this
            // key leaves whatever value the instance already has.
            JsonPropertyInfoValues<float> info18 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingSpacingLengths,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingSpacingLengths = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WingSpacingLengths",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("WingSpacingLengths", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Nothing follows the creation call, because an optional float has no required flag
            // and needs no nullability flags.
            props[18] = JsonMetadataServices.CreatePropertyInfo(options, info18);
    
            // WingGatherPercent is an optional float with a working setter, like
            // WingSpacingLengths.
            JsonPropertyInfoValues<float> info19 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingGatherPercent,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingGatherPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WingGatherPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("WingGatherPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 19 holds WingGatherPercent. An absent key is allowed here, unlike indices 0 to
            // 17.
            props[19] = JsonMetadataServices.CreatePropertyInfo(options, info19);
    
            // WingMusterSeconds is an optional float with a working setter.
            JsonPropertyInfoValues<float> info20 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingMusterSeconds,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingMusterSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WingMusterSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("WingMusterSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 20 holds WingMusterSeconds.
            props[20] = JsonMetadataServices.CreatePropertyInfo(options, info20);
    
            // WingPaceShare is an optional float with a working setter; nothing here limits its
            // range.
            JsonPropertyInfoValues<float> info21 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingPaceShare,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).WingPaceShare = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "WingPaceShare",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("WingPaceShare", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 21 holds WingPaceShare.
            props[21] = JsonMetadataServices.CreatePropertyInfo(options, info21);
    
            // PassGatherPercent is an optional float with a working setter.
            JsonPropertyInfoValues<float> info22 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassGatherPercent,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassGatherPercent = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PassGatherPercent",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("PassGatherPercent", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 22 holds PassGatherPercent.
            props[22] = JsonMetadataServices.CreatePropertyInfo(options, info22);
    
            // PassGatherSeconds is the last float in the file; only ApproachFanDegrees, at index
            // 25, is float after the next range entry.
            JsonPropertyInfoValues<float> info23 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassGatherSeconds,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassGatherSeconds = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PassGatherSeconds",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("PassGatherSeconds", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 23 holds PassGatherSeconds.
            props[23] = JsonMetadataServices.CreatePropertyInfo(options, info23);
    
            // PassTurnDegrees is a FloatRangeDefinition that is optional but non-nullable, a
            // combination first seen here.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info24 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // Its setter assigns the read FloatRangeDefinition directly, so a JSON object is
                // bound to this property after the owning instance exists.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassTurnDegrees,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).PassTurnDegrees = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PassTurnDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("PassTurnDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 24 holds PassTurnDegrees. No IsRequired follows, so the key may be absent.
            props[24] = JsonMetadataServices.CreatePropertyInfo(options, info24);
            // The nullability flags still apply, though the property is optional: leaving
            // PassTurnDegrees out is accepted, but a null value cannot be written when nullable
            // annotations are respected.
            props[24].IsGetNullable = false;
            // Likewise, "PassTurnDegrees": null in the input is rejected under that option, while
            // a missing key is not.
            props[24].IsSetNullable = false;
    
            // ApproachFanDegrees is an optional float with a working setter, so it gets no flags
            // after creation.
            JsonPropertyInfoValues<float> info25 = new JsonPropertyInfoValues<float>
            {
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).ApproachFanDegrees,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).ApproachFanDegrees = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "ApproachFanDegrees",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("ApproachFanDegrees", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(float), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 25 holds ApproachFanDegrees.
            props[25] = JsonMetadataServices.CreatePropertyInfo(options, info25);
    
            // PatrolRadiusMeters is another optional, non-nullable FloatRangeDefinition, handled
            // exactly like PassTurnDegrees.
            JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition> info26 = new JsonPropertyInfoValues<global::Game.Encounters.FloatRangeDefinition>
            {
                // The setter assigns directly; the getter and setter share the same cast, so both
                // fail with InvalidCastException on a foreign object.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).PatrolRadiusMeters,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).PatrolRadiusMeters = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "PatrolRadiusMeters",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("PatrolRadiusMeters", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.FloatRangeDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 26 holds PatrolRadiusMeters.
            props[26] = JsonMetadataServices.CreatePropertyInfo(options, info26);
            // A null PatrolRadiusMeters cannot be written when nullable annotations are respected.
            props[26].IsGetNullable = false;
            // A JSON null for PatrolRadiusMeters cannot be read under that option, though an
            // absent key is fine.
            props[26].IsSetNullable = false;
    
            // FarWings is the only entry typed BattleFarWingsDefinition. With Converter null, how
            // its nested object is read and written depends on the metadata the options resolve
            // for that type, not on anything in this method.
            JsonPropertyInfoValues<global::Game.Encounters.BattleFarWingsDefinition> info27 = new JsonPropertyInfoValues<global::Game.Encounters.BattleFarWingsDefinition>
            {
                // Its typeof argument in the lookup is BattleFarWingsDefinition, which must match
                // the generic argument for GetProperty to find it.
                IsProperty = true,
                IsPublic = true,
                IsVirtual = false,
                DeclaringType = typeof(global::Game.Encounters.BattleDogfightDefinition),
                Converter = null,
                Getter = static obj => ((global::Game.Encounters.BattleDogfightDefinition)obj).FarWings,
                Setter = static (obj, value) => ((global::Game.Encounters.BattleDogfightDefinition)obj).FarWings = value,
                IgnoreCondition = null,
                HasJsonInclude = false,
                IsExtensionData = false,
                NumberHandling = null,
                PropertyName = "FarWings",
                JsonPropertyName = null,
                AttributeProviderFactory = static () => typeof(global::Game.Encounters.BattleDogfightDefinition).GetProperty("FarWings", global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic | global::System.Reflection.BindingFlags.Instance, null, typeof(global::Game.Encounters.BattleFarWingsDefinition), global::System.Array.Empty<global::System.Type>(), null),
            };
            // Index 27 is the final slot, which is why the array was sized 28.
            props[27] = JsonMetadataServices.CreatePropertyInfo(options, info27);
            // A null FarWings cannot be written when nullable annotations are respected.
            props[27].IsGetNullable = false;
            // A JSON null for FarWings cannot be read under that option, while leaving the key out
            // is accepted.
            props[27].IsSetNullable = false;
    
            // The caller receives all 28 entries in index order. Each is non-null only because
            // every index from 0 to 27 was assigned above.
            return props;
        }
    }
}

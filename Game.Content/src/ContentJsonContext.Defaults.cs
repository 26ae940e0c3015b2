/*
 * Supplies System.Text.Json metadata and write logic for two content definition types, as part of
 * a serializer context class. CampaignFleetDemandDefinition gets pre-encoded property names, a
 * handler that writes its six integer fields, and a table describing those fields as initializer
 * members for construction. CampaignGoalDefinition gets a factory that builds its type info, which
 * the cached public property retrieves through the context's options. The encoded names feed the
 * write handler, while the parameter table and the factory are used when the serializer builds
 * type metadata.
 */
using System;
using System.Buffers;
using System.Buffers.Text;
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.Encodings.Web;
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.Json.Schema;
using System.Text.Json.Serialization;
using System.Text.Json.Serialization.Converters;
using System.Text.Json.Serialization.Metadata;

namespace Game.Content
{
    internal sealed partial class ContentJsonContext : global::System.Text.Json.Serialization.JsonSerializerContext
    {
        /// <summary>
        /// Each name is encoded once when the class initializes, so every write reuses the escaped
        /// UTF-8 bytes. The JSON names are camelCase, while the member names in the parameter table
        /// below are PascalCase.
        /// </summary>
        private static readonly global::System.Text.Json.JsonEncodedText PropName_minimumFleets = global::System.Text.Json.JsonEncodedText.Encode("minimumFleets");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_fleetsPerProvince = global::System.Text.Json.JsonEncodedText.Encode("fleetsPerProvince");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_rivalReserveFleets = global::System.Text.Json.JsonEncodedText.Encode("rivalReserveFleets");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_economicFleetSizePercent = global::System.Text.Json.JsonEncodedText.Encode("economicFleetSizePercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_economicCapacityPercent = global::System.Text.Json.JsonEncodedText.Encode("economicCapacityPercent");
        private static readonly global::System.Text.Json.JsonEncodedText PropName_formationFleetSizePercent = global::System.Text.Json.JsonEncodedText.Encode("formationFleetSizePercent");

        /// <summary>
        /// Writes the definition as one flat object with no nesting. For example, MinimumFleets 3
        /// and FleetsPerProvince 2, with the rest 0, give
        /// {"minimumFleets":3,"fleetsPerProvince":2,"rivalReserveFleets":0,...}.
        /// </summary>
        private void CampaignFleetDemandDefinitionSerializeHandler(global::System.Text.Json.Utf8JsonWriter writer, global::Game.Content.CampaignFleetDemandDefinition value)
        {
            // A null reference is written as a JSON null literal rather than as an empty object,
            // and nothing else is written for it.
            if (value is null)
            {
                writer.WriteNullValue();
                return;
            }

            // The properties are always written in this fixed order, whatever order they had in
            // the input. All six are numbers, so each is written even when it is zero.
            writer.WriteStartObject();
            writer.WriteNumber(PropName_minimumFleets, value.MinimumFleets);
            writer.WriteNumber(PropName_fleetsPerProvince, value.FleetsPerProvince);
            writer.WriteNumber(PropName_rivalReserveFleets, value.RivalReserveFleets);
            writer.WriteNumber(PropName_economicFleetSizePercent, value.EconomicFleetSizePercent);
            writer.WriteNumber(PropName_economicCapacityPercent, value.EconomicCapacityPercent);
            writer.WriteNumber(PropName_formationFleetSizePercent, value.FormationFleetSizePercent);
            writer.WriteEndObject();
        }

        /// <summary>
        /// Lists the six int members for object creation. IsMemberInitializer set to true means
        /// each value is assigned as a member initializer on the new instance rather than passed as
        /// a true constructor argument. Position 0 to 5 gives the slot each read value fills, and
        /// IsNullable is false because int cannot hold null.
        /// </summary>
        private static global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[] CampaignFleetDemandDefinitionCtorParamInit() => new global::System.Text.Json.Serialization.Metadata.JsonParameterInfoValues[]
        {
            new()
            {
                Name = "MinimumFleets",
                ParameterType = typeof(int),
                Position = 0,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FleetsPerProvince",
                ParameterType = typeof(int),
                Position = 1,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "RivalReserveFleets",
                ParameterType = typeof(int),
                Position = 2,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EconomicFleetSizePercent",
                ParameterType = typeof(int),
                Position = 3,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "EconomicCapacityPercent",
                ParameterType = typeof(int),
                Position = 4,
                IsNullable = false,
                IsMemberInitializer = true,
            },
            new()
            {
                Name = "FormationFleetSizePercent",
                ParameterType = typeof(int),
                Position = 5,
                IsNullable = false,
                IsMemberInitializer = true,
            },
        };

        /// <summary>
        /// Defines the (de)serialization metadata for the <see cref="global::Game.Content.CampaignGoalDefinition"/> type.
        /// </summary>
        public global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignGoalDefinition> CampaignGoalDefinition => _CampaignGoalDefinition ??= (global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignGoalDefinition>)Options.GetTypeInfo(typeof(global::Game.Content.CampaignGoalDefinition));

        /// <summary>
        /// Chooses between two sources of metadata for CampaignGoalDefinition and tags the result
        /// with this context.
        /// </summary>
        private global::System.Text.Json.Serialization.Metadata.JsonTypeInfo<global::Game.Content.CampaignGoalDefinition> Create_CampaignGoalDefinition(global::System.Text.Json.JsonSerializerOptions options)
        {
            // When the options carry a converter registered for this type, the type info built
            // from that converter is used and the object metadata below is skipped.
            if (!TryGetTypeInfoForRuntimeCustomConverter<global::Game.Content.CampaignGoalDefinition>(options, out JsonTypeInfo<global::Game.Content.CampaignGoalDefinition> jsonTypeInfo))
            {
                var objectInfo = new global::System.Text.Json.Serialization.Metadata.JsonObjectInfoValues<global::Game.Content.CampaignGoalDefinition>
                {
                    // Reading a goal creates it with the parameterless constructor and then
                    // assigns its properties one by one.
                    ObjectCreator = static () => new global::Game.Content.CampaignGoalDefinition(),
                    ObjectWithParameterizedConstructorCreator = null,
                    PropertyMetadataInitializer = _ => CampaignGoalDefinitionPropInit(options),
                    ConstructorParameterMetadataInitializer = null,
                    ConstructorAttributeProviderFactory = static () => typeof(global::Game.Content.CampaignGoalDefinition).GetConstructor(global::System.Reflection.BindingFlags.Instance | global::System.Reflection.BindingFlags.Public | global::System.Reflection.BindingFlags.NonPublic, binder: null, global::System.Array.Empty<global::System.Type>(), modifiers: null),
                    SerializeHandler = CampaignGoalDefinitionSerializeHandler
                };

                jsonTypeInfo = global::System.Text.Json.Serialization.Metadata.JsonMetadataServices.CreateObjectInfo(options, objectInfo);
                // A null value here means the type sets no number handling of its own, so the
                // setting on the options applies.
                jsonTypeInfo.NumberHandling = null;
            }
            // This is set in both branches, including the converter path, so the returned type
            // info records this context as its origin.
            jsonTypeInfo.OriginatingResolver = this;
            return jsonTypeInfo;
        }
    }
}

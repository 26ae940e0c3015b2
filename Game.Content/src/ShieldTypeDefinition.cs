/*
 * Content record for a shield type, holding its ID, its name and description text keys, and a map
 * from string keys to float damage multipliers.
 */
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Game.Content;
    public sealed record ShieldTypeDefinition : IContentDefinition
    {
        public required string Id { get; init; }

        public required string NameKey { get; init; }

        public required string DescriptionKey { get; init; }

        public required Dictionary<string, float> DamageMultipliers { get; init; }
    }

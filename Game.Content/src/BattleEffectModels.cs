using System.Runtime.CompilerServices;
using System.Text.Json;

namespace Game.Content;

/// <summary>Creates render-only effect models from existing model definitions.</summary>
/// <example>Create a battle effect model.
/// <code language="csharp">
/// string modelId = BattleEffectModels.Module(content, "effect-system:model/module/shahat/missile-graft");
/// </code>
/// </example>
/// <seealso href="load-Battlefield-Effects.html">How to customize battlefield effects</seealso>
public static class BattleEffectModels
{
    /// <summary>
    /// Keyed weakly by catalog, so each content set keeps its own module-to-model map and the map
    /// goes away with its catalog.
    /// </summary>
    static readonly ConditionalWeakTable<ContentCatalog,Dictionary<string,string>> Made=new();

    /// <summary>Creates a non-flattened render-only model from a model module.</summary>
    public static string Module(ContentCatalog content,string moduleId)
    {
        ArgumentNullException.ThrowIfNull(content);
        var byModule=Made.GetValue(content,static _=>new(StringComparer.Ordinal));
        // The lock makes check, build and register one step, so two threads cannot add the same
        // generated model twice.
        lock(byModule)
        {
            // Repeated calls return the model already built instead of registering it again.
            if(byModule.TryGetValue(moduleId,out var existing))return existing;
            var module=content.ModelModules.Find(moduleId,"battle effect model");
            var def=content.Models.Find(module.Definition.SourceModelId,$"{module.Source} ['{moduleId}'] sourceModelId").Definition;
            var generatedId=$"{moduleId}.battle-model";
            // Parts without their own source fall back to the module's source model; build
            // progress, variation and engines are cleared so the copy only renders.
            var graph=def with
            {
                Id=generatedId,
                Parts=module.Definition.Parts.Select(part=>part with{SourceModelId=part.SourceModelId??module.Definition.SourceModelId,BuildProgress=0,IndividualVariation=null}).ToArray(),
                Flatten=false,MeshName=null,Assembly=null,GeometrySourceId=null,ReferenceModelId=null,
                Engines=[],WorkBerths=[],BuildStages=[]
            };
            // Validation comes before registration, so a model that fails is never added or
            // cached.
            ModelPartRules.Validate(graph,module.Source);
            content.Models.AddGenerated(graph,module.Source,module.ModDirectory);
            byModule.Add(moduleId,generatedId);
            return generatedId;
        }
    }

    /// <summary>Returns the distinct source model for every generated part.</summary>
    public static IReadOnlySet<string> PartSources(ContentCatalog content,string modelId)
    {
        var def=content.Models[modelId];
        var result=new HashSet<string>(StringComparer.Ordinal);
        // Parts with no source of their own count as the model itself.
        foreach(var part in def.Parts)result.Add(part.SourceModelId??def.Id);
        return result;
    }

    /// <summary>Returns the source model behind a module graft.</summary>
    public static string ModuleSource(ContentCatalog content,string moduleId)
        =>content.ModelModules[moduleId].SourceModelId;
}

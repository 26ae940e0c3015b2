/*
 * Checks the model modules and assembled models in a content catalogue, and throws
 * InvalidDataException tagged with the entry source at the first rule a definition breaks.
 * Validate first checks each module: its raw source mesh, its parts and work data (through a
 * temporary model), its bounds and its sockets. It then checks each model's reference, assembly
 * and build stages. Assemblies go to Grown or Slots depending on the Grown flag. Slots reads slots
 * in order, so a parent slot must come before its children, and it builds up worst-case counts as
 * it goes.
 */
using System.Collections.Immutable;
using System.Diagnostics.CodeAnalysis;
namespace Game.Content;

internal static class ModelAssemblyRules {
  internal static void Validate(ContentCatalog content) {
    foreach (ContentEntry<ModelModuleDefinition> entry in content.ModelModules.Entries) {
      ModelModuleDefinition module = entry.Definition;
      ModelDefinition raw = Raw(content, module.SourceModelId, entry.Source);
      // A null or empty Parts array fails here, and so does a null Sockets array. An empty Sockets
      // array passes this check.
      if (module.Parts is not { Length:>0 } || module.Sockets is not { Length:<=32 }) throw new InvalidDataException($"{entry.Source}: module '{module.Id}' needs parts and at most 32 sockets.");
      // The temporary model lets ModelPartRules and ModelWorkRules check the module's parts,
      // berths and engines. Its Path comes from the raw source mesh.
      ModelDefinition candidate=new(){Id=module.Id, Path=raw.Path, Parts=module.Parts, WorkBerths=module.WorkBerths, Engines=module.Engines};
      ModelPartRules.Validate(candidate, entry.Source);
      ModelWorkRules.Validate(content,candidate,entry.Source);
      // Raw is called only to check that each part's own source model is also a raw mesh
      // catalogue. Its return value is not used.
      foreach(ModelPartDefinition part in module.Parts) if(part.SourceModelId is{} sourceId) Raw(content, sourceId, entry.Source);
      // A null Bounds array fails this pattern, just as an empty one or one with more than 32
      // boxes does.
      if (module.Bounds is not { Length:>0 and<=32 }) throw new InvalidDataException($"{entry.Source}: module '{module.Id}' needs 1-32 occupied bounds.");
      foreach(ModelBoundsDefinition bounds in module.Bounds){
        if(bounds is null)throw new InvalidDataException($"{entry.Source}: module '{module.Id}' has null bounds.");
        ContentRules.RequirePosition(bounds.Minimum,entry.Source,"module bounds minimum");ContentRules.RequirePosition(bounds.Maximum,entry.Source,"module bounds maximum");
        // The comparisons are strict, so a flat box fails. For example, min.X = 2 and max.X = 2 is
        // rejected.
        PositionDefinition min=bounds.Minimum,max=bounds.Maximum;if(min.X>=max.X||min.Y>=max.Y||min.Z>=max.Z)throw new InvalidDataException($"{entry.Source}: module '{module.Id}' needs positive bounds on every axis.");
      }
      HashSet<string> socketIds = new(StringComparer.Ordinal);
      foreach (ModelSocketDefinition socket in module.Sockets) {
        if (socket is null) throw new InvalidDataException($"{entry.Source}: module '{module.Id}' has a null socket.");
        ContentRules.RequireId(socket.Id, entry.Source, "socket id"); ContentRules.RequireId(socket.Kind, entry.Source, "socket kind"); ContentRules.RequirePosition(socket.Position, entry.Source, "socket position");
        QuaternionDefinition rotation = socket.Rotation;
        // The squared length of the quaternion must lie between 0.99 and 1.01. For example,
        // (0,0,0,1) gives 1 and passes, while (0,0,0,0.9) gives 0.81 and fails. A NaN or infinite
        // component fails the IsFinite test.
        float lengthSquared = rotation.X * rotation.X + rotation.Y * rotation.Y + rotation.Z * rotation.Z + rotation.W * rotation.W;
        // HashSet.Add returns false for a repeated id. The comparison is ordinal, so "Dock" and
        // "dock" count as different sockets.
        if (!socketIds.Add(socket.Id) || !float.IsFinite(lengthSquared) || lengthSquared is < 0.99f or > 1.01f) throw new InvalidDataException($"{entry.Source}: module '{module.Id}' needs unique sockets with unit rotations.");
      }
    }
    // This set is shared by all models. A stage model owned by one assembly therefore cannot be
    // reused by any other assembly in the catalogue.
    HashSet<string> usedStationModules=new(StringComparer.Ordinal);
    foreach (ContentEntry<ModelDefinition> entry in content.Models.Entries) {
      ModelDefinition model = entry.Definition;
      // A reference must be a fixed model: it needs parts, no assembly and no reference of its
      // own. This keeps references to a single level.
      if(model.ReferenceModelId is{} referenceId) {ModelDefinition reference=content.Models.Find(referenceId,entry.Source).Definition; if(reference.Assembly is not null||reference.Parts.Length==0||reference.ReferenceModelId is not null)throw new InvalidDataException($"{entry.Source}: model '{model.Id}' referenceModelId must name a fixed source comparison assembly.");}
      ModelAssemblyDefinition? assembly = model.Assembly;
      if (assembly is null) {continue;}
      if (assembly.VariantCount is < 1 or > 16) throw new InvalidDataException($"{entry.Source}: assembly '{model.Id}' needs 1-16 generated variants.");
      // For grown stations, Slots must be an empty array, and null fails. Other assemblies need 1
      // to 32 slots. A null SourceOverrides fails, as does one with more than 64 entries.
      if (model.Parts.Length!=0||model.MeshName is not null||model.WorkBerths.Length!=0||model.Engines.Length!=0||(assembly.Grown?assembly.Slots is not { Length:0 }:assembly.Slots is not { Length:>0 and<=32 })||assembly.SourceOverrides is not{Count:<=64}) throw new InvalidDataException($"{entry.Source}: assembly '{model.Id}' needs 1-32 slots or centre modules without slots, at most 64 source overrides, and no fixed geometry or sockets.");
      // Both the key and the value of each override must be raw models, and their Path values must
      // be equal.
      foreach (KeyValuePair<string,string> mapping in assembly.SourceOverrides) if(Raw(content,mapping.Key,entry.Source).Path!=Raw(content,mapping.Value,entry.Source).Path) throw new InvalidDataException($"{entry.Source}: assembly source overrides must use the same raw mesh file.");
      if (assembly.Grown) Grown(content, model, assembly, entry.Source);
      else Slots(content, model, assembly, entry.Source);
      // A stage that names the assembly itself is allowed. Any other stage model must not already
      // be claimed and must not itself be an assembly.
      foreach (ModelBuildStageDefinition stage in model.BuildStages)
        if (stage.ModelId != model.Id && (!usedStationModules.Add(stage.ModelId) || content.Models[stage.ModelId].Assembly is not null)) throw new InvalidDataException($"{entry.Source}: assembly '{model.Id}' needs its own construction stage definitions.");
    }
  }
  private static void Grown(ContentCatalog content, ModelDefinition model, ModelAssemblyDefinition assembly, string source) {
    string label = $"{source}: station '{model.Id}'";
    // The share?.Copies test also rejects a null share before its FunctionId is read.
    // CoreModuleIds may hold up to 16 distinct ids, and function ids must be distinct by ordinal
    // comparison.
    if (assembly.CoreModuleIds is not { Length: <= 16 } || assembly.CoreModuleIds.Distinct(StringComparer.Ordinal).Count() != assembly.CoreModuleIds.Length || assembly.Functions is not { Length: > 0 and <= 32 } || assembly.Functions.Any(share => share?.Copies is null) || assembly.Functions.Select(share => share.FunctionId).Distinct(StringComparer.Ordinal).Count()!=assembly.Functions.Length || assembly.Parts is null)
      throw new InvalidDataException($"{label} needs 1–16 distinct centre modules, 1–32 distinct functions with copies, and a parts range.");
    foreach (string moduleId in assembly.CoreModuleIds) content.ModelModules.Find(moduleId, source);
    assembly.Parts.Validate(source, $"{model.Id} parts", 1, 2048);
    // The count starts at one and adds the largest copy count of each function. For example,
    // functions with maximum copies of 10 and 20 give 31, which is within the 128 limit.
    int authoredCount = 1;
    foreach (FleetStationFunctionShareDefinition share in assembly.Functions) {share.Weight.Validate(source,$"{share.FunctionId}.weight",0,100);share.Copies.Validate(source,$"{share.FunctionId}.copies",0,32);authoredCount+=share.Copies.Maximum;}
    if(authoredCount>128)throw new InvalidDataException($"{label} can exceed 128 modules. Reduce its most copies.");
    bool hasRules = false;
    foreach (ContentEntry<VisualGenerationDefinition> entry in content.VisualGeneration.Entries) {
      FleetStationGenerationDefinition? rules = entry.Definition.FleetStations;
      if (rules is null) continue; hasRules = true;
      foreach (FleetStationFunctionShareDefinition share in assembly.Functions) {
        StationFunctionDefinition function = Array.Find(rules.Functions, item => item.Id == share.FunctionId) ?? throw new InvalidDataException($"{label} names station function '{share.FunctionId}', which visual generation '{entry.Definition.Id}' does not have.");
        // A null result from StationClass.Entry for any module of the function rejects the
        // station.
        foreach (string moduleId in function.ModuleIds) if (StationClass.Entry(content.ModelModules[moduleId]) is null) throw new InvalidDataException($"{label}: function '{function.Id}' has module '{moduleId}' without an entry socket, so it cannot grow on a station.");
      }
    }
    if (!hasRules) throw new InvalidDataException($"{label} needs visual generation rules with fleetStations functions.");
  }
  private static void Slots(ContentCatalog content, ModelDefinition model, ModelAssemblyDefinition assembly, string source) {
    // seen holds only the slots already processed, so a parent lookup can find earlier slots only.
    // ordinaryMaximums stores each slot's worst-case instance count, which its children multiply
    // by.
    Dictionary<string, ModelAssemblySlotDefinition> seen = new(StringComparer.Ordinal);
    Dictionary<string, int> ordinaryMaximums = new(StringComparer.Ordinal);
    int worstModules = 0, worstParts = 0, worstBerths = 0, worstEngines = 0;
    // Slots is not null at this point, because Validate has already required 1 to 32 slots for
    // non-grown assemblies.
    foreach (ModelAssemblySlotDefinition slot in assembly.Slots!) {
      ContentRules.RequireId(slot.Id, source, "assembly slot id");
      if (seen.ContainsKey(slot.Id) || slot.ModuleIds is not { Length: > 0 and <= 32 } || slot.ModuleIds.Distinct(StringComparer.Ordinal).Count() != slot.ModuleIds.Length || slot.MinimumCopies < 0 || slot.MaximumCopies is < 1 or > 8 || slot.MinimumCopies > slot.MaximumCopies) throw new InvalidDataException($"{source}: assembly '{model.Id}' needs unique slots, 1-32 distinct choices, and copy bounds from zero to eight.");
      // Weight keys must come from ModuleIds, but not every module needs a weight. Weight gives 1
      // to any module without an entry when SelectModule draws one.
      if (slot.ModuleWeights is null || slot.ModuleWeights.Any(pair => !slot.ModuleIds.Contains(pair.Key, StringComparer.Ordinal) || !float.IsFinite(pair.Value) || pair.Value is <= 0 or > 100000)) throw new InvalidDataException($"{source}: assembly '{model.Id}' slot '{slot.Id}' moduleWeights must name its moduleIds with weights greater than zero and at most 100000.");
      ModelModuleDefinition[] modules = [.. slot.ModuleIds.Select(id => content.ModelModules.Find(id,source).Definition)];
      int branches=1;
      if (slot.ParentSlotId is null) {
        // The root must be the first slot, with exactly one copy and no socket or chaining
        // options.
        if (seen.Count>0|| slot.MinimumCopies!=1||slot.MaximumCopies!=1||slot.LastParentOnly || slot.ConnectAlongParentChain ||slot.ParentSocketId is not null||slot.EntrySocketId is not null||slot.ContinuationSocketId is not null) throw new InvalidDataException($"{source}: assembly '{model.Id}' needs one root module in its first slot.");
      } else {
      if (!seen.TryGetValue(slot.ParentSlotId, out ModelAssemblySlotDefinition? parent)) throw new InvalidDataException($"{source}: slot '{slot.Id}' must name an earlier parent slot.");
      // For example, the root has 1 branch. Slot A under the root with three copies gives 3. Slot
      // B under A with two copies gives 6, or 2 if LastParentOnly is set.
      branches = (slot.LastParentOnly ? 1 : ordinaryMaximums[parent.Id]) * slot.MaximumCopies;
      foreach (ModelModuleDefinition child in modules) {
        ModelSocketDefinition childSocket = Socket(child, slot.EntrySocketId, source);
        // Every module choice's entry socket must match the kind of the parent socket on every
        // module the parent slot can pick.
        foreach (string parentId in parent.ModuleIds) Compatible(childSocket, Socket(content.ModelModules[parentId], slot.ParentSocketId, source), source);
        // When a slot has more than one copy, its copies chain through ContinuationSocketId. Each
        // choice's entry socket must therefore fit each choice's continuation socket.
        if (slot.MaximumCopies > 1) foreach (ModelModuleDefinition other in modules) Compatible(childSocket, Socket(other, slot.ContinuationSocketId, source), source);
      }
      }
      // Each total uses the largest module choice in the slot times the branch count. This gives
      // an upper bound whichever module is picked.
      worstModules += branches;worstParts += branches*modules.Max(module=>module.Parts.Length); worstBerths += branches*modules.Max(module=>module.WorkBerths.Length); worstEngines += branches*modules.Max(module=>module.Engines.Length);
      // The limits are checked after each slot, so the first slot that pushes a total over its
      // limit is the one reported.
      if (worstModules>128||worstParts>2048||worstBerths>8||worstEngines>8) throw new InvalidDataException($"{source}: assembly '{model.Id}' can exceed 128 modules, 2048 parts, eight berths, or eight engines. Reduce its copy limits.");
      seen.Add(slot.Id, slot); ordinaryMaximums.Add(slot.Id, branches);
    }
  }
  /// <summary>
  /// A raw mesh catalogue has no parts, no assembly and no mesh name.
  /// </summary>
  private static ModelDefinition Raw(ContentCatalog content, string id, string source) { ModelDefinition model = content.Models.Find(id, source).Definition; return model.Parts.Length is 0 && model.Assembly is null && model.MeshName is null ? model : throw new InvalidDataException($"{source}: module source '{id}' must name a raw mesh catalogue."); }
  /// <summary>
  /// Socket ids are compared with ordinal string equality, and the first matching socket is
  /// returned.
  /// </summary>
  private static ModelSocketDefinition Socket(ModelModuleDefinition module, string id, string source) => module.Sockets.FirstOrDefault(socket => socket.Id == id) ?? throw new InvalidDataException($"{source}: module '{module.Id}' has no socket '{id}'.");
  /// <summary>
  /// Only the socket kinds are compared. Positions and rotations play no part here.
  /// </summary>
  private static void Compatible(ModelSocketDefinition incoming,ModelSocketDefinition outgoing, string source) {if(incoming.Kind!=outgoing.Kind)throw new InvalidDataException($"{source}: socket kinds '{incoming.Kind}' and '{outgoing.Kind}' cannot connect.");}
}
///<summary>A fixed slot in a selected model assembly. The first slot is the root and an ordinary slot connects its selected module to its parent.</summary>
public sealed record ModelAssemblySlotDefinition { public required string Id {get;init;} public string? ParentSlotId {get;init;} public bool LastParentOnly {get;init;} public bool ConnectAlongParentChain {get;init;} public string? ParentSocketId {get;init;} public string? EntrySocketId {get;init;} public string? ContinuationSocketId {get;init;} public required string[] ModuleIds {get;init;} public Dictionary<string,float> ModuleWeights {get;set;} = new(StringComparer.Ordinal); internal float Weight(string moduleId)=>ModuleWeights.GetValueOrDefault(moduleId,1); internal string SelectModule(Random random){float total=0;foreach(string module in ModuleIds)total+=Weight(module);float pick=random.NextSingle()*total;foreach(string module in ModuleIds){pick-=Weight(module);if(pick<0)return module;}return ModuleIds[^1];} public int MinimumCopies {get;set;} = 1; public int MaximumCopies {get;set;} = 1; }
/// <summary>
/// Validate requires Minimum to be strictly below Maximum on each axis, and both must pass
/// RequirePosition.
/// </summary>
public sealed record ModelBoundsDefinition { public required PositionDefinition Minimum { get; init; } public required PositionDefinition Maximum { get; init; } }

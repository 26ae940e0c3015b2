/*
 * Checks a model definition's engine sockets, work berths and build stages against the content
 * catalog, throwing InvalidDataException on the first broken rule, with the source prepended to
 * the message.
 */
using System;
using System.IO;

namespace Game.Content;

internal static class ModelWorkRules
{
  internal const int MaximumEngines = 8;

  internal static void Validate(ContentCatalog content, ModelDefinition model, string source)
  {
    // A null engine array fails here as well, and the message then reports 0 sockets.
    if (model.Engines is null || model.Engines.Length > MaximumEngines)
    {
      throw new InvalidDataException(
        $"{source}: model '{model.Id}' has {model.Engines?.Length ?? 0} engine sockets; use at most {MaximumEngines} per model.");
    }

    foreach (var engine in model.Engines)
    {
      if (engine is null)
      {
        throw new InvalidDataException(source + ": engine sockets cannot be null.");
      }

      ContentRules.RequirePosition(engine.Position, source, "engine position");
      ContentRules.RequirePosition(engine.Direction, source, "engine direction");
      var d = engine.Direction;
      // The squared length is compared directly, so no square root is needed; for example (0.6,
      // 0.8, 0) gives 0.36 + 0.64 = 1.0 and passes.
      var length2 = d.X * d.X + d.Y * d.Y + d.Z * d.Z;
      // NaN fails every comparison, so the IsFinite checks are what reject it; radius and length
      // exclude zero but allow the upper bound.
      if (length2 < 0.99f || length2 > 1.01f || !float.IsFinite(length2) || !float.IsFinite(engine.Radius) || engine.Radius is <= 0f or > 1000f || !float.IsFinite(engine.Length) || engine.Length is <= 0f or > 10000f)
      {
        throw new InvalidDataException(source + ": engine sockets need unit directions, radius 0-1000, and length 0-10000.");
      }
    }

    if (model.WorkBerths is null || model.WorkBerths.Length > 8 || model.BuildStages is null || model.BuildStages.Length > 8)
    {
      throw new InvalidDataException(source + ": use at most eight work berths and eight build stages per model.");
    }

    foreach (var berth in model.WorkBerths)
    {
      if (berth is null)
      {
        throw new InvalidDataException(source + ": work berths cannot be null.");
      }

      ContentRules.RequirePosition(berth.Position, source, "work berth position");
      ContentRules.RequirePosition(berth.Size, source, "work berth size");
      var r = berth.Rotation;
      var length2 = r.X * r.X + r.Y * r.Y + r.Z * r.Z + r.W * r.W;
      // This uses the same squared-length tolerance as engines; the identity rotation (0, 0, 0, 1)
      // gives 1.0 and passes.
      if (berth.Size.X <= 0f || berth.Size.Y <= 0f || berth.Size.Z <= 0f || !float.IsFinite(length2) || length2 is < 0.99f or > 1.01f)
      {
        throw new InvalidDataException(source + ": work berths need positive sizes and unit quaternions.");
      }
    }

    // Starting below zero lets a first stage at 0 pass the strictly increasing check; equal
    // progress values fail.
    var progress = -1f;
    foreach (var stage in model.BuildStages)
    {
      if (stage is null || !float.IsFinite(stage.Progress) || stage.Progress is < 0f or > 1f || stage.Progress <= progress)
      {
        throw new InvalidDataException(source + ": build stages need increasing progress values from 0 to 1.");
      }

      var stageModel = content.Models.Find(stage.ModelId, source + " build stage").Definition;
      // A stage that points back at this same model is allowed even though the model itself has
      // stages.
      if (stage.ModelId != model.Id && (stageModel.BuildStages?.Length ?? 0) > 0)
      {
        throw new InvalidDataException(source + ": a build stage cannot refer to another staged model.");
      }

      progress = stage.Progress;
    }

    // This runs after the loop, which has already rejected null stages, so indexing the first
    // entry is valid.
    if (model.BuildStages.Length > 0 && model.BuildStages[0].Progress != 0f)
    {
      throw new InvalidDataException(source + ": the first build stage must start at zero progress.");
    }
  }
}

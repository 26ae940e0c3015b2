/*
 * Validates a site kind's contact setup at load time and throws InvalidDataException, naming the
 * source and kind id, at the first rule broken. A kind without contact rules may not use contact
 * actions. A kind with contact rules needs bounded values, an unowned placement without a crisis
 * signal or appear turn, and exactly four choices with distinct defined actions. Contact outcomes
 * may carry only credit costs and lore, and observing must never cost credits.
 */
using System.Linq;

namespace Game.Content;

/// <summary>Keeps multi-step consistency rules out of deserialization while they are still defined.</summary>
internal static class ContactRules
{
    internal static void Validate(SiteKindDefinition kind, string source)
    {
        var contact = kind.Contact;
        if (contact == null)
        {
            if (kind.Choices.Any(choice => choice.ContactAction != default))
                throw new System.IO.InvalidDataException($"{source} [{kind.Id}]: contact actions require contact rules.");
            return;
        }
        // Each meter must lie in 1 to 100, so a TalkTrust of 0 or 101 fails.
        bool invalidMeter = new[]
        {
            contact.ObserveProgress, contact.TalkProgress, contact.TalkTrust, contact.ObserveAwareness, contact.TalkAwareness, contact.AwarenessPerTurn,
            contact.SuspicionAwareness, contact.ObservationTrustLoss, contact.TalkRequiredProgress, contact.IntegrationProgress, contact.IntegrationTrust,
            contact.ForceProgress, contact.PeacefulStability, contact.ForcedStability
        }.Any(value => value < 1 || value > 100);
        bool invalidCost = contact.ForceMinimumUnits is < 1 or > 50 || contact.ResearchTurns is < 0 or > 5 || contact.AiPoints is < 1 or > 1000;
        // Four choices holding four distinct actions means each action appears exactly once;
        // default is rejected separately so it cannot fill a slot.
        if (invalidMeter || invalidCost || kind.Placement.Owned || kind.CrisisSignal || kind.AppearTurn != null || kind.Choices.Length != 4 ||
            kind.Choices.Select(choice => choice.ContactAction).Distinct().Count() != 4 ||
            kind.Choices.Any(choice => choice.ContactAction == default || !System.Enum.IsDefined(choice.ContactAction)))
            throw new System.IO.InvalidDataException($"{source} [{kind.Id}]: contact needs an unowned starting world, four distinct contact actions and bounded positive contact values.");
        foreach (var choice in kind.Choices)
            foreach (var outcome in choice.Outcomes)
                if (outcome.Credits?.Maximum > 0 || outcome.Resource != null || outcome.ResearchTurns != null || outcome.Squadrons != null ||
                    outcome.SurveySystems != null || outcome.HazardPercent != null || outcome.Stability != null || outcome.Loyalty != null ||
                    outcome.RelicId != null || outcome.NewSite || outcome.RevealLandmark || outcome.RestorationTurns != null)
                    throw new System.IO.InvalidDataException($"{source} [{kind.Id}]: contact outcomes allow credit costs and lore only; contact rules own progress and rewards.");
        // With null Credits the lifted comparison is false, so an Observe outcome without credits
        // passes, while a Minimum of -5 fails.
        if (kind.Choices.First(choice => choice.ContactAction == ContactAction.Observe).Outcomes.Any(outcome => outcome.Credits?.Minimum < 0))
            throw new System.IO.InvalidDataException($"{source} [{kind.Id}]: observation must remain available without credits.");
    }
}

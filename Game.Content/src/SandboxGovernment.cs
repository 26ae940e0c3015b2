/*
 * Turns a rival's personality into weights: each trait or ethic counts by its signed distance from
 * the middle value 50, times a leaning's weight. Choose picks the best-scoring form after a random
 * shift, and Fit rescales one weight the same way, as SandboxIdentity does for name patterns and
 * qualifiers.
 */
namespace Game.Content;

/// <summary>Draws one government form for a rival, weighing its personality against the form's lean axes.</summary>
internal static class SandboxGovernment
{
    private const int ShiftWeight = 10;
    private const int LeaningWeight = 3;

    internal static int Choose(GovernmentFormDefinition[] forms, CampaignPersonalityDefinition personality, System.Random random)
    {
        int best = 0;
        int variation = System.Math.Max(1, personality.Variation);
        long bestScore = long.MinValue;

        for (int i = 0; i < forms.Length; i++)
        {
            // Each variation step is worth 10 points, while a leaning of weight 2 on a trait of 80
            // adds (80-50)*2*3 = 180, as much as 18 steps.
            long score = random.Next(-variation, variation + 1) * ShiftWeight;

            foreach (GovernmentLeaningDefinition leaning in forms[i].Leanings)
            {
                score += (Trait(personality, leaning.Trait) - 50) * leaning.Weight * LeaningWeight;
            }

            // The strict comparison keeps the earlier form on a tie, and an empty array returns
            // index 0.
            if (score > bestScore) { bestScore = score; best = i; }
        }

        return best;
    }

    /// <summary>A rule's weight under a rival's leanings, which widen or narrow it around the middle of every axis.</summary>
    internal static int Fit(int weight, GovernmentLeaningDefinition[] leanings, CampaignPersonalityDefinition personality)
    {
        if (personality is null)
        {
            return System.Math.Max(1, weight);
        }

        int fit = weight * ShiftWeight;
        foreach (GovernmentLeaningDefinition leaning in leanings)
        {
            fit += (Trait(personality, leaning.Trait) - 50) * leaning.Weight;
        }

        // The result is never below 1. Weight 4 plus a leaning of weight 3 on a trait of 70 gives
        // (40+60)/10 = 10, while on a trait of 20 the sum of -50 floors to 10, giving 1.
        return System.Math.Max(ShiftWeight, fit) / ShiftWeight;
    }

    private static int Trait(CampaignPersonalityDefinition personality, FactionPersonalityAxis trait)
    {
        // Any other axis reads as the middle and adds nothing.
        return PersonalityAxisValues.IsTrait(trait) || PersonalityAxisValues.IsEthic(trait)
            ? PersonalityAxisValues.Get(personality, trait)
            : 50;
    }
}

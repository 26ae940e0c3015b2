/*
 * Holds origin and destination indexes, a squared range and a resource requirement.
 */
using Engine.Math;

namespace Game.Content;

internal sealed record GalaxyArrivalConstraint(int[] Origins, int[] Destinations, float RangeSquared, GalaxyStartingResourceRequirement Requirement);

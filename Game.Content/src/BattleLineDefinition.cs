/*
 * Two immutable records hold tuning values for a battle line and its nested fight behaviour, and
 * reject bad values through their Validate methods. Required properties must be set in any object
 * initializer, while ClimbPitchDegrees, HoverClimbShare and HeightLimitMeters keep their field
 * defaults when omitted. BattleLineDefinition.Validate checks that its nested objects exist,
 * validates them, then checks each scalar against an inclusive range. It calls
 * BattleLineFightDefinition.Validate with its own extended label, so fight errors carry both
 * suffixes. Any failure throws InvalidDataException naming the source label and the offending
 * field.
 */
using System.IO;
using System.Linq;

namespace Game.Content
{
    public sealed record BattleLineDefinition
    {
        private readonly float smallPreyLengthRatio;
        private readonly float preyFollowSeconds;
        private readonly float replanShare;
        /// <summary>
        /// The null! initializer only silences the nullable warning: the field really starts null.
        /// Because required does not stop an initializer from passing an explicit null, Validate
        /// still has to test for it.
        /// </summary>
        private readonly FloatRangeDefinition headingHoldDegrees = null!;
        private readonly float carrierStandoffMeters;
        private readonly float turnWayShare;
        /// <summary>
        /// These three have working defaults and no required modifier, so an initializer may leave
        /// them out; for example, an initializer that omits ClimbPitchDegrees yields 35 degrees.
        /// </summary>
        private readonly float climbPitchDegrees = 35.0f;
        private readonly float hoverClimbShare = 0.3f;
        private readonly float heightLimitMeters = 12000.0f;
        private readonly BattleLineFightDefinition fight = null!;
        public required float SmallPreyLengthRatio
        {
            get
            {
                return smallPreyLengthRatio;
            }
            init
            {
                smallPreyLengthRatio = value;
            }
        }
        public required float PreyFollowSeconds
        {
            get
            {
                return preyFollowSeconds;
            }
            init
            {
                preyFollowSeconds = value;
            }
        }
        public required float ReplanShare
        {
            get
            {
                return replanShare;
            }
            init
            {
                replanShare = value;
            }
        }
        public required FloatRangeDefinition HeadingHoldDegrees
        {
            get
            {
                return headingHoldDegrees;
            }
            init
            {
                headingHoldDegrees = value;
            }
        }
        public required float CarrierStandoffMeters
        {
            get
            {
                return carrierStandoffMeters;
            }
            init
            {
                carrierStandoffMeters = value;
            }
        }
        public required float TurnWayShare
        {
            get
            {
                return turnWayShare;
            }
            init
            {
                turnWayShare = value;
            }
        }
        public float ClimbPitchDegrees
        {
            get
            {
                return climbPitchDegrees;
            }
            init
            {
                climbPitchDegrees = value;
            }
        }
        public float HoverClimbShare
        {
            get
            {
                return hoverClimbShare;
            }
            init
            {
                hoverClimbShare = value;
            }
        }
        public float HeightLimitMeters
        {
            get
            {
                return heightLimitMeters;
            }
            init
            {
                heightLimitMeters = value;
            }
        }
        public required BattleLineFightDefinition Fight
        {
            get
            {
                return fight;
            }
            init
            {
                fight = value;
            }
        }
        /// <summary>
        /// Validate works on a local copy of source, extended with " line". With source "Alpha",
        /// its own errors read "Alpha line: ..." and errors from the fight read "Alpha line fight:
        /// ...".
        /// </summary>
        internal void Validate(string source)
        {
            source = source + " line";
            // Both references are tested before any nested Validate call, because calling Validate
            // on a null reference would throw NullReferenceException instead of a descriptive
            // InvalidDataException.
            if (this.HeadingHoldDegrees is null || this.Fight is null)
            {
                throw new InvalidDataException(source + ": supply headingHoldDegrees and fight.");

            }
            else
            {
                // The heading hold range is checked against 0 to 90 degrees before the fight, so a
                // bad heading range is reported first.
                this.HeadingHoldDegrees.Validate(source, "headingHoldDegrees", 0.0f, 90.0f);
                this.Fight.Validate(source);
                // Each tuple is value, field name for the message, inclusive minimum and inclusive
                // maximum. Adding a scalar check means adding one tuple here.
                var limits = new (float, string, float, float)[]
                {
                    (this.SmallPreyLengthRatio, "smallPreyLengthRatio", 0.0f, 1.0f),
                    (this.PreyFollowSeconds, "preyFollowSeconds", 0.0f, 60.0f),
                    (this.ReplanShare, "replanShare", 0.0f, 2.0f),
                    (this.CarrierStandoffMeters, "carrierStandoffMeters", 0.0f, 50000.0f),
                    (this.TurnWayShare, "turnWayShare", 0.0f, 1.0f),
                    (this.ClimbPitchDegrees, "climbPitchDegrees", 0.0f, 75.0f),
                    (this.HoverClimbShare, "hoverClimbShare", 0.0f, 1.0f),
                    (this.HeightLimitMeters, "heightLimitMeters", 0.0f, 200000.0f)
                };
                foreach (var (value, name, minimum, maximum) in limits)
                {
                    // float.IsFinite rejects NaN and both infinities, which ordinary comparisons
                    // would not catch, since NaN fails every comparison. Both bounds are
                    // inclusive: replanShare 2.0 passes, while 2.5 throws "'replanShare' must be
                    // from 0 to 2." The loop stops at the first failing field.
                    if (!(float.IsFinite(value) && !(value < minimum) && !(value > maximum))) throw new InvalidDataException($"{source}: '{name}' must be from {minimum} to {maximum}.");
                }
            }
        }
    }
    /// <summary>
    /// Holds the fight tuning for a battle line. All members are ranges except HoldChance, and
    /// Validate is reached from BattleLineDefinition.Validate after that record's null checks.
    /// </summary>
    public sealed record BattleLineFightDefinition
    {
        private readonly FloatRangeDefinition speedShare = null!;
        private readonly FloatRangeDefinition innerShare = null!;
        private readonly FloatRangeDefinition weaveDegrees = null!;
        private readonly FloatRangeDefinition weaveSeconds = null!;
        private readonly FloatRangeDefinition circleSeconds = null!;
        private readonly FloatRangeDefinition passLeadShare = null!;
        private readonly FloatRangeDefinition coastSeconds = null!;
        /// <summary>
        /// The only scalar in this record, so it is checked by hand in Validate instead of through
        /// a range object.
        /// </summary>
        private readonly float holdChance;
        private readonly FloatRangeDefinition reverseShare = null!;
        public required FloatRangeDefinition SpeedShare
        {
            get
            {
                return speedShare;
            }
            init
            {
                speedShare = value;
            }
        }
        public required FloatRangeDefinition InnerShare
        {
            get
            {
                return innerShare;
            }
            init
            {
                innerShare = value;
            }
        }
        public required FloatRangeDefinition WeaveDegrees
        {
            get
            {
                return weaveDegrees;
            }
            init
            {
                weaveDegrees = value;
            }
        }
        public required FloatRangeDefinition WeaveSeconds
        {
            get
            {
                return weaveSeconds;
            }
            init
            {
                weaveSeconds = value;
            }
        }
        public required FloatRangeDefinition CircleSeconds
        {
            get
            {
                return circleSeconds;
            }
            init
            {
                circleSeconds = value;
            }
        }
        public required FloatRangeDefinition PassLeadShare
        {
            get
            {
                return passLeadShare;
            }
            init
            {
                passLeadShare = value;
            }
        }
        public required FloatRangeDefinition CoastSeconds
        {
            get
            {
                return coastSeconds;
            }
            init
            {
                coastSeconds = value;
            }
        }
        public required float HoldChance
        {
            get
            {
                return holdChance;
            }
            init
            {
                holdChance = value;
            }
        }
        public required FloatRangeDefinition ReverseShare
        {
            get
            {
                return reverseShare;
            }
            init
            {
                reverseShare = value;
            }
        }
        internal void Validate(string source)
        {
            source = source + " fight";
            // All eight range references are tested together before any of them is used, so one
            // missing member causes a single error listing every required range.
            if (((((this.SpeedShare is null) || (this.InnerShare is null)) || (this.WeaveDegrees is null)) || (this.WeaveSeconds is null)) || (this.CircleSeconds is null) || (this.PassLeadShare is null) || (this.CoastSeconds is null) || (this.ReverseShare is null))
            {
                throw new InvalidDataException(source + ": supply speedShare, innerShare, weaveDegrees, weaveSeconds, circleSeconds, passLeadShare, coastSeconds and reverseShare.");

            }
            // The negated IsFinite test rejects NaN and infinities before the bound comparisons.
            // For example, 1.0 passes and 1.2 throws. This check runs before any range check, so a
            // bad holdChance is reported first.
            if (!float.IsFinite(this.HoldChance) || this.HoldChance < 0.0f || this.HoldChance > 1.0f) throw new InvalidDataException(source + ": 'holdChance' must be 0–1.");
            // reverseShare and speedShare get a floor of 0.05 instead of 0, and later ranges such
            // as weaveSeconds and circleSeconds also have nonzero floors. Those limits go to
            // FloatRangeDefinition.Validate together with the field name for its message.
            this.ReverseShare.Validate(source, "reverseShare", 0.05f, 1.0f);
            this.SpeedShare.Validate(source, "speedShare", 0.05f, 1.0f);
            this.InnerShare.Validate(source, "innerShare", 0.2f, 1.0f);
            this.WeaveDegrees.Validate(source, "weaveDegrees", 0.0f, 60.0f);
            this.WeaveSeconds.Validate(source, "weaveSeconds", 2.0f, 300.0f);
            this.CircleSeconds.Validate(source, "circleSeconds", 5.0f, 1200.0f);
            this.PassLeadShare.Validate(source, "passLeadShare", 0.1f, 3.0f);
            // coastSeconds alone among the time ranges may start at 0, and it shares the 0 to 60
            // second bounds used for preyFollowSeconds on the line.
            this.CoastSeconds.Validate(source, "coastSeconds", 0.0f, 60.0f);
        }
    }
}

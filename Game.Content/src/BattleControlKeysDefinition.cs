using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Game.Content;

/// <summary>
///   Every key the game answers once a battle has started, and how a
///   pointer button is used.
///   <para>
///     Key names belong to <see cref="BattleControlKeyNames"/>: a modified key is the
///     name with <c>Ctrl+</c>, <c>Shift+</c> or <c>Alt+</c> in front.
///   </para>
/// </summary>
public sealed record BattleControlKeysDefinition
{
   public static readonly string[] ModifierIds =
   [ "addModifier", "groupAssignModifier", "rotateDragModifier", "fastPanModifier", "heightModifier", "tiltDragModifier", "iconToggleModifier" ];

   public static readonly string[] ButtonIds = [ "panButton", "turnButton" ];

   public required string[] PanForward { get; init; }

   public required string[] PanBack { get; init; }

   public required string[] PanLeft { get; init; }

   public required string[] PanRight { get; init; }

   public required string[] RotateLeft { get; init; }

   public required string[] RotateRight { get; init; }

   public required string[] ZoomIn { get; init; }

   public required string[] ZoomOut { get; init; }

   public required string[] Focus { get; init; }

   public required string[] Follow { get; init; }

   public required string[] ShoulderView { get; init; }

   public required string[] ActionCamera { get; init; }

   public required string[] ActionNext { get; init; }

   public required string[] ActionKeep { get; init; }

   public required string[] Overview { get; init; }

   public required string[] Pause { get; init; }

   public required string[] Slower { get; init; }

   public required string[] Faster { get; init; }

   public required string[] SelectAll { get; init; }

   public required string[] JumpIn { get; init; }

   public required string[] TargetHardpoint { get; init; }

   public required string[] RecoverShields { get; init; }

   public required string[] StationJump { get; init; }

   public required string[] Stance { get; init; }

   public required string[] Formation { get; init; }

   public required string[] ShipFormation { get; init; }

   public required string[] Build { get; init; }

   public required string[] Cancel { get; init; }

   public required string[] Abilities { get; init; }

   public required string[] Groups { get; init; }

   /// <summary>Adds a group to the selection while a group key is pressed, instead of replacing it.</summary>
   public required string AddModifier { get; init; }

   /// <summary>Sets a group from the selection while a group key is pressed, instead of recalling it.</summary>
   public required string GroupAssignModifier { get; init; }

   /// <summary>Turns the camera while the pointer takes its turn button. Must differ from
   /// <see cref="AddModifier"/> when that button is the left or right one.</summary>
   public required string RotateDragModifier { get; init; }

   public required string[] ShowBars { get; init; }

   public required string FastPanModifier { get; init; }

   public string HeightModifier { get; init; } = "Shift";

   public string? TiltDragModifier { get; init; }

   public string? IconToggleModifier { get; init; }

   public string IconToggle => IconToggleModifier ?? "Alt";

   public string TiltDrag => TiltDragModifier ?? "Ctrl";

   public required string PanButton { get; init; }

   public required string TurnButton { get; init; }

   /// <summary>
   ///   Checks the names, that every key is given once, and that the pointer buttons and
   ///   modifiers do not stand on one another. Throws with the source and the offending
   ///   field when one of these does not hold.
   /// </summary>
   internal void Validate ( string source )
   {
      // Appended once so every message below reads "<source> keys: ...".
      source += " keys";

      // Every key must be usable and used once: two controls behind one key would answer
      // it in whichever order the document lists them.
      Dictionary< string, string > used = new( StringComparer.Ordinal );

      foreach ( (string[] keys, string field) in Actions() )
      {
         // A null array is reported here rather than failing inside the loop.
         if ( keys == null || keys.Length < 1 || keys.Length > 4 )
            throw new InvalidDataException( $"{source}: '{field}' needs 1–4 key bindings." );

         foreach ( string key in keys )
            Claim( used, key, field, source );
      }

      // Exactly three slots, unlike the 1–4 keys of an action; each slot holds one binding.
      if ( Abilities == null || Abilities.Length != 3 )
         throw new InvalidDataException( $"{source}: 'abilities' needs one key for each of the 3 ability slots." );

      for ( int slot = 0; slot < Abilities.Length; ++slot )
         Claim( used, Abilities[ slot ], $"abilities[{slot}]", source );

      // Group keys are checked for modifiers and claimed only after the modifier checks below, so
      // a bad modifier is reported before any chord built from it.
      if ( Groups == null || Groups.Length < 1 || Groups.Length > 9 )
         throw new InvalidDataException( $"{source}: 'groups' needs 1–9 keys." );

      foreach ( (string key, string field) in new[]
      {
         ( AddModifier, "addModifier" ),
         ( GroupAssignModifier, "groupAssignModifier" ),
         ( RotateDragModifier, "rotateDragModifier" ),
         ( FastPanModifier, "fastPanModifier" ),
         ( HeightModifier, "heightModifier" ),
         ( TiltDrag, "tiltDragModifier" ),
         ( IconToggle, "iconToggleModifier" ),
      } )
      {
         if ( !BattleControlKeyNames.IsModifier( key ) )
            throw new InvalidDataException( $"{source}: '{field}' must be Ctrl, Shift or Alt." );
      }

      // This compares the resolved TiltDrag, so an unset tiltDragModifier counts as Ctrl; with
      // addModifier also Ctrl the check fails even though the document named neither.
      if ( TiltDrag == AddModifier )
         throw new InvalidDataException( $"{source}: 'tiltDragModifier' and 'addModifier' must differ, so an added selection or a queued order is not a turn." );

      if ( AddModifier == GroupAssignModifier )
         throw new InvalidDataException( $"{source}: 'addModifier' and 'groupAssignModifier' must differ, so a group key can add a group or set it." );

      if ( Array.IndexOf( BattleControlKeyNames.PanButtons, PanButton ) < 0 )
         throw new InvalidDataException( $"{source}: 'panButton' must be one of {string.Join( ", ", BattleControlKeyNames.PanButtons )}, a button that neither selects nor gives orders." );

      if ( !BattleControlKeyNames.IsPointerButton( TurnButton ) )
         throw new InvalidDataException( $"{source}: 'turnButton' must be one of {string.Join( ", ", BattleControlKeyNames.PointerButtons )}." );

      // The left and right buttons also select and give orders, so a turn with either
      // needs a modifier of its own.
      if ( (TurnButton is "Left" or "Right")
           && RotateDragModifier == AddModifier )
         throw new InvalidDataException( $"{source}: 'rotateDragModifier' and 'addModifier' must differ while 'turnButton' is the left or right button, so an added selection or a queued order is not a turn." );

      for ( int group = 0; group < Groups.Length; ++group )
      {
         string key = Groups[ group ];
         string field = $"groups[{group}]";

         // TryParse splits modifiers off, so comparing the name with the raw key rejects any entry
         // that carried a modifier; a group key must be bare because both modified forms are
         // derived from it.
         if ( !BattleControlKeyNames.TryParse( key, out string name, out bool ctrl, out bool shift, out bool alt )
              || key != name )
            throw new InvalidDataException( $"{source}: each entry of 'groups' must be one key name without a modifier; '{key}' is not." );

         Claim( used, key, field, source );
         // The assign and add chords are claimed under the group's own field, so a group sharing a
         // key only with itself passes, while any other field on Ctrl+key or Shift+key collides.
         Claim( used, GroupAssignModifier + "+" + key, field, source );
         Claim( used, AddModifier + "+" + key, field, source );
      }
   }

   /// <summary>
   /// Lists action ids, then ability slots, then group slots; modifier and button ids are not
   /// included, see ModifierIds and ButtonIds.
   /// </summary>
   public IEnumerable< string > BindingIds()
   {
      foreach ( (_, string id) in Actions() )
         yield return id;

      for ( int slot = 0; slot < Abilities.Length; ++slot )
         yield return $"abilities[{slot}]";

      for ( int slot = 0; slot < Groups.Length; ++slot )
         yield return $"groups[{slot}]";
   }

   /// <summary>One field's keys, as <see cref="BattleControlKeysDefinition"/> holds them.</summary>
   public string[] Entry ( string id )
   {
      foreach ( (string[] keys, string field) in Actions() )
         if ( field == id )
            return keys;

      int? ability = Slot( id, "abilities[", Abilities.Length );
      if ( ability is { } slot )
         return [ Abilities[ slot ] ];

      int? group = Slot( id, "groups[", Groups.Length );
      if ( group is { } number )
         return [ Groups[ number ] ];

      // Unknown ids give an empty array rather than throwing.
      return id switch
      {
         "addModifier" => [ AddModifier ],
         "groupAssignModifier" => [ GroupAssignModifier ],
         "rotateDragModifier" => [ RotateDragModifier ],
         "fastPanModifier" => [ FastPanModifier ],
         "heightModifier" => [ HeightModifier ],
         "tiltDragModifier" => [ TiltDrag ],
         "iconToggleModifier" => [ IconToggle ],
         "panButton" => [ PanButton ],
         "turnButton" => [ TurnButton ],
         _ => [],
      };
   }

   /// <summary>A copy of these keys with the given bindings in place.</summary>
   public BattleControlKeysDefinition With ( IReadOnlyDictionary< string, string[] > bindings )
   {
      // Returning the same instance is fine because records built with init setters are not
      // changed after creation.
      if ( bindings.Count == 0 )
         return this;

      // An empty or null array in bindings keeps the current keys rather than clearing the action,
      // so With can never leave an action without a key.
      string[] Keys( string id, string[] keys )
         => bindings.TryGetValue( id, out string[]? given ) && given is { Length: > 0 } ? given : keys;

      // Only a single-entry array replaces a one-key field; an empty or longer array keeps the
      // current value.
      string One( string id, string key )
         => bindings.TryGetValue( id, out string[]? given ) && given is [ var value ] ? value : key;

      // The result is not validated; call Problem on it before use. Ids not listed here are
      // ignored, and ability or group slots beyond the current lengths cannot be added.
      return this with
      {
         PanForward = Keys( "panForward", PanForward ),
         PanBack = Keys( "panBack", PanBack ),
         PanLeft = Keys( "panLeft", PanLeft ),
         PanRight = Keys( "panRight", PanRight ),
         RotateLeft = Keys( "rotateLeft", RotateLeft ),
         RotateRight = Keys( "rotateRight", RotateRight ),
         ZoomIn = Keys( "zoomIn", ZoomIn ),
         ZoomOut = Keys( "zoomOut", ZoomOut ),
         Focus = Keys( "focus", Focus ),
         Follow = Keys( "follow", Follow ),
         ShowBars = Keys( "showBars", ShowBars ),
         ShoulderView = Keys( "shoulderView", ShoulderView ),
         ActionCamera = Keys( "actionCamera", ActionCamera ),
         ActionNext = Keys( "actionNext", ActionNext ),
         ActionKeep = Keys( "actionKeep", ActionKeep ),
         Overview = Keys( "overview", Overview ),
         Pause = Keys( "pause", Pause ),
         Slower = Keys( "slower", Slower ),
         Faster = Keys( "faster", Faster ),
         SelectAll = Keys( "selectAll", SelectAll ),
         JumpIn = Keys( "jumpIn", JumpIn ),
         TargetHardpoint = Keys( "targetHardpoint", TargetHardpoint ),
         RecoverShields = Keys( "recoverShields", RecoverShields ),
         StationJump = Keys( "stationJump", StationJump ),
         Stance = Keys( "stance", Stance ),
         Formation = Keys( "formation", Formation ),
         ShipFormation = Keys( "shipFormation", ShipFormation ),
         Build = Keys( "build", Build ),
         Cancel = Keys( "cancel", Cancel ),
         Abilities = Abilities.Select( (key, slot) => One( $"abilities[{slot}]", key ) ).ToArray(),
         Groups = Groups.Select( (key, group) => One( $"groups[{group}]", key ) ).ToArray(),
         AddModifier = One( "addModifier", AddModifier ),
         GroupAssignModifier = One( "groupAssignModifier", GroupAssignModifier ),
         RotateDragModifier = One( "rotateDragModifier", RotateDragModifier ),
         FastPanModifier = One( "fastPanModifier", FastPanModifier ),
         HeightModifier = One( "heightModifier", HeightModifier ),
         TiltDragModifier = One( "tiltDragModifier", TiltDrag ),
         IconToggleModifier = One( "iconToggleModifier", IconToggle ),
         PanButton = One( "panButton", PanButton ),
         TurnButton = One( "turnButton", TurnButton ),
      };
   }

   /// <summary>The reason these keys cannot stand, or <see langword="null"/> when they can.</summary>
   public string? Problem ()
   {
      // Validate signals every rule by throwing InvalidDataException; any other exception still
      // propagates out of Problem.
      try
      {
         Validate( "player battle keys" );
         return null;
      }
      catch ( InvalidDataException x )
      {
         return x.Message;
      }
   }

   /// <summary>The field already using a normal binding, or <see langword="null"/> when it is free.</summary>
   public string? Clash ( string id, string binding )
   {
      // A binding that does not parse clashes with nothing; Problem reports it instead.
      if ( !Normal( binding, out string key ) )
         return null;

      // A group key also takes the key with the assign and the add modifier.
      string[] wanted = Slot( id, "groups[", Groups.Length ) is null
         ? [ key ]
         : [ key, GroupAssignModifier + "+" + key, AddModifier + "+" + key ];

      foreach ( (string field, string claim) in Claims() )
         if ( field != id && Array.IndexOf( wanted, claim ) >= 0 )
            return field;

      return null;
   }

   /// <summary>Every key these keys listen for, with the field that listens for it.</summary>
   private IEnumerable< (string field, string key) > Claims ()
   {
      // Keys that do not parse are skipped here, so Clash checks against a partly invalid set
      // without throwing.
      foreach ( (string[] keys, string field) in Actions() )
         foreach ( string key in keys )
            if ( Normal( key, out string normal ) )
               yield return (field, normal);

      for ( int slot = 0; slot < Abilities.Length; ++slot )
         if ( Normal( Abilities[ slot ], out string normal ) )
            yield return ( $"abilities[{slot}]", normal );

      for ( int group = 0; group < Groups.Length; ++group )
      {
         string field = $"groups[{group}]";

         if ( Normal( Groups[ group ], out string normal ) )
         {
            // The bare key, and the key with the assign and the add modifier.
            yield return ( field, normal );
            // The modifier names are prefixed without normalizing, so these chords match Normal's
            // order only when the modifier is a single Ctrl, Shift or Alt, which Validate
            // enforces.
            yield return ( field, GroupAssignModifier + "+" + normal );
            yield return ( field, AddModifier + "+" + normal );
         }
      }
   }

   /// <summary>The key name with any modifiers spelled in a fixed order, or <see langword="false"/> when it is not a usable combination.</summary>
   private static bool Normal ( string binding, out string normal )
   {
      normal = "";

      if ( !BattleControlKeyNames.TryParse( binding, out string name, out bool ctrl, out bool shift, out bool alt ) )
         return false;

      // Fixed Ctrl, Shift, Alt order: "Shift+Ctrl+F" and "Ctrl+Shift+F" both become
      // "Ctrl+Shift+F"; this must stay identical to the spelling in Claim.
      normal = (ctrl ? "Ctrl+" : "") + (shift ? "Shift+" : "") + (alt ? "Alt+" : "") + name;
      return true;
   }

   private static int? Slot ( string id, string list, int count )
      => id.StartsWith( list, StringComparison.Ordinal ) && id.EndsWith( ']' ) &&
         int.TryParse( id[ list.Length..(id.Length - 1) ], out int slot ) && (uint)slot < (uint)count
            ? slot
            : null;

   /// <summary>
   /// The order here is the order Validate claims keys in, so it decides which field is named as
   /// owner and which as the newcomer when two collide, and it is the order BindingIds lists.
   /// </summary>
   private IEnumerable< (string[] keys, string field) > Actions ()
   {
      yield return (PanForward, "panForward");
      yield return (PanBack, "panBack");
      yield return (PanLeft, "panLeft");
      yield return (PanRight, "panRight");
      yield return (RotateLeft, "rotateLeft");
      yield return (RotateRight, "rotateRight");
      yield return (ZoomIn, "zoomIn");
      yield return (ZoomOut, "zoomOut");
      yield return (Focus, "focus");
      yield return (Follow, "follow");
      yield return (ShowBars, "showBars");
      yield return (ShoulderView, "shoulderView");
      yield return (ActionCamera, "actionCamera");
      yield return (ActionNext, "actionNext");
      yield return (ActionKeep, "actionKeep");
      yield return (Overview, "overview");
      yield return (Pause, "pause");
      yield return (Slower, "slower");
      yield return (Faster, "faster");
      yield return (SelectAll, "selectAll");
      yield return (JumpIn, "jumpIn");
      yield return (TargetHardpoint, "targetHardpoint");
      yield return (RecoverShields, "recoverShields");
      yield return (StationJump, "stationJump");
      yield return (Stance, "stance");
      yield return (Formation, "formation");
      yield return (ShipFormation, "shipFormation");
      yield return (Build, "build");
      yield return (Cancel, "cancel");
   }

   private static void Claim ( Dictionary< string, string > used, string binding, string field, string source )
   {
      if ( !BattleControlKeyNames.TryParse( binding, out string name, out bool ctrl, out bool shift, out bool alt ) )
         throw new InvalidDataException(
            $"{source}: '{field}' has the binding '{binding}'. Use a key name from BattleControlKeyNames, with Ctrl+, Shift+ or Alt+ in front." );

      // Written in one order, so one key spelled two ways is still the same key.
      string key = (ctrl ? "Ctrl+" : "") + (shift ? "Shift+" : "") + (alt ? "Alt+" : "") + name;

      // The same field may claim a key twice without error, so a key listed twice inside one
      // action's array passes; only two different fields on one key throw.
      if ( used.TryGetValue( key, out string? owner ) && owner != field )
         throw new InvalidDataException( $"{source}: the binding '{binding}' is used by '{owner}' and '{field}'. Give each action its own binding." );

      used[ key ] = field;
   }
}

using System;
using System.Collections.Generic;
using System.Linq;

namespace Game.Content;

/// <summary>
///   The names a battle key binding may use: one key name, with <c>Ctrl+</c>,
///   <c>Shift+</c> or <c>Alt+</c> in front, and the pointer buttons.
/// </summary>
public static class BattleControlKeyNames
{
   /// <summary>Pointer buttons that neither select nor give orders.</summary>
   public static readonly string[] PanButtons = [ "Middle", "Back", "Forward" ];

   public static readonly string[] PointerButtons = [ "Left", "Right", .. PanButtons ];

   private static readonly string[] Modifiers = [ "Ctrl", "Shift", "Alt" ];

   private static readonly HashSet< string > Keys = new(
      Enumerable.Range( 'A', 26 ).Select( letter => ((char)letter).ToString() )
         .Concat( Enumerable.Range( 0, 10 ).Select( digit => digit.ToString() ) )
         .Concat( Enumerable.Range( 1, 12 ).Select( number => "F" + number ) )
         .Concat( [ "Up", "Down", "Left", "Right", "Space", "Enter", "Escape", "Tab", "Backspace",
            "Insert", "Delete", "Home", "End", "PageUp", "PageDown", "Minus", "Equals", "Comma",
            "Period", "Slash", "Backslash", "Semicolon", "Apostrophe", "LeftBracket", "RightBracket", "Grave" ] ),
      StringComparer.Ordinal );

   public static bool IsModifier ( string name ) => Array.IndexOf( Modifiers, name ) >= 0;

   public static bool IsPointerButton ( string name ) => Array.IndexOf( PointerButtons, name ) >= 0;

   /// <summary>
   ///   Splits a binding such as <c>Ctrl+Shift+F</c> into its key name and modifiers. Names
   ///   compare ordinally, and a modifier given twice or a missing key name fails.
   /// </summary>
   public static bool TryParse ( string text, out string key, out bool ctrl, out bool shift, out bool alt )
   {
      key = "";
      ctrl = shift = alt = false;

      if ( string.IsNullOrEmpty( text ) )
         return false;

      string[] parts = text.Split( '+' );

      for ( int index = 0; index < parts.Length - 1; ++index )
      {
         ref bool held = ref ctrl;
         if ( parts[ index ] == "Shift" )
            held = ref shift;
         else if ( parts[ index ] == "Alt" )
            held = ref alt;
         else if ( parts[ index ] != "Ctrl" )
            return false;

         if ( held )
            return false;
         held = true;
      }

      key = parts[ ^1 ];
      return Keys.Contains( key );
   }
}

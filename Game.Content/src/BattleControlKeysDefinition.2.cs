namespace Game.Content;

/// <summary>
/// Declares the battle control keys definition.
/// </summary>
public sealed class BattleControlKeysDefinition
{
    /// <summary>
    /// Gets or sets the name of the key used for the primary skill action.
    /// </summary>
    public string Skill1Key { get; set; } = null!;

    /// <summary>
    /// Gets or sets the name of the key used for the second skill action.
    /// </summary>
    public string Skill2Key { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to trigger the primary attack action.
    /// </summary>
    public string Attack1Key { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to trigger the secondary attack action.
    /// </summary>
    public string Attack2Key { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to accept or confirm a default action.
    /// </summary>
    public string AcceptKey { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to cancel the current operation or action.
    /// </summary>
    public string CancelKey { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to navigate upward in menus or lists.
    /// </summary>
    public string MenuUpKey { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to scroll the screen upward.
    /// </summary>
    public string ScreenUpKey { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to navigate downward in menus or lists.
    /// </summary>
    public string MenuDownKey { get; set; } = null!;

    /// <summary>
    /// Gets or sets the key used to scroll the screen downward.
    /// </summary>
    public string ScreenDownKey { get; set; } = null!;
}

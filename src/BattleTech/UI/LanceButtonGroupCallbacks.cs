/*
 * Callback types for lance button group clicks and for the filter toggle state.
 */
namespace BattleTech.UI
{
    public delegate void LanceButtonGroupCallback(LanceButtonGroup group, LanceButton button);

    public delegate void LanceButtonGroupFilterCB(bool isClicked);
}

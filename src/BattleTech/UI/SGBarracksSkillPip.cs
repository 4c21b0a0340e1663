/*
 * Drives one pip in a skill track, showing its XP cost, lock and optional ability icon and
 * forwarding clicks and hovers to callbacks as (type, index). Initialize picks the skill toggle
 * when an ability is given and the non-skill toggle otherwise, and SetActiveAbilityVisible can
 * swap between them later. Set turns a purchase state and flags into a button state and caches its
 * arguments, so a double-click can re-apply the last Set.
 */
using DG.Tweening;
using ZENVORIA.Util;
using UnityEngine;
using UnityEngine.Events;
using TMPro;
using BattleTech.UI.Tooltips;

namespace BattleTech.UI {
  public class SGBarracksSkillPip : MonoBehaviour {

    public enum PurchaseState {
      Unselected,
      Purchased,
      Selected
    }

    [SerializeField] HBSDOTweenToggle nonSkillButton;
    [SerializeField] HBSDOTweenToggle skillButton;
    [SerializeField] SVGImporter.SVGImage skillPassiveTraitDot;
    [SerializeField] SVGImporter.SVGImage abilityIcon;
    [SerializeField] SVGImporter.SVGImage lockIcon;
    [SerializeField] TextMeshProUGUI experienceCost;
    [SerializeField] HBSDOTweenToggle experienceGroup;
    [SerializeField] GameObject treeConnector;
    [SerializeField] GameObject nonSkillBrackets;
    [SerializeField] GameObject skillBrackets;
    /// <summary>
    /// Only this toggle gets click and hover handlers, and Set styles it, so Initialize must run
    /// before Set.
    /// </summary>
    HBSDOTweenToggle curButton;

    [SerializeField] ZENVORIATooltip SkillTooltip;
    [SerializeField] ZENVORIATooltip AbilityTooltip;

    // Cached values
    string type;
    int idx;
    bool hasAbility;
    bool abilityShowing;
    bool isSecondTierAbility;
    
    UnityAction<string, int> clickCB;
    UnityAction<string, int> pointerEnterCB;
    UnityAction<string, int> pointerExitCB;

    AbilityDef thisAbility;
    public AbilityDef Ability {
      get { return this.thisAbility; }
    }
    public bool SecondTierAbility {
      get { return this.isSecondTierAbility; }
    }

    public void Initialize(string type, int index, int cost, bool hasPassives, UnityAction<string, int> clickCB, UnityAction<string, int> pointerEnterCB, UnityAction<string, int> pointerExitCB, AbilityDef ability = null, bool? secondTierAbility = null) {
      this.type = type;
      this.idx = index;
      this.clickCB = clickCB;

      this.experienceCost.text = string.Format( "{0} XP", cost);

      // At indexes 0, 5 and 8 the connector is hidden; Initialize never re-enables it for other
      // indexes.
      if(this.idx == 0 || this.idx == 5 || this.idx == 8){
        this.treeConnector.SetActive( false );        
      }

      this.thisAbility = ability;
      // A null and a false argument both give false.
      this.isSecondTierAbility = secondTierAbility.HasValue && secondTierAbility.Value;

      this.skillPassiveTraitDot.gameObject.SetActive( hasPassives );

      hasAbility = ability != null;
      abilityShowing = true;
      this.skillButton.gameObject.SetActive(hasAbility);
      this.skillBrackets.SetActive(hasAbility);
      this.nonSkillButton.gameObject.SetActive(!hasAbility);
      this.nonSkillBrackets.SetActive(!hasAbility);
      this.curButton = hasAbility ? this.skillButton : this.nonSkillButton;

      // Listeners are cleared before adding, so calling Initialize again does not stack duplicate
      // OnClick handlers; the pointer actions are plain assignments and replace earlier ones.
      this.curButton.OnClicked.RemoveAllListeners();
      this.curButton.OnClicked.AddListener(OnClick);
      this.curButton.OnPointerEnterAction = () => {this.OnPointerEnter();};
      this.curButton.OnPointerExitAction = () => {this.OnPointerExit();};
      this.pointerEnterCB = pointerEnterCB;
      this.pointerExitCB = pointerExitCB;
      if (ability != null) {
        this.abilityIcon.vectorGraphics = ability.AbilityIcon;
      }

      if (this.AbilityTooltip != null && ability != null) {
        this.AbilityTooltip.SetDefaultStateData(TooltipUtilities.GetStateDataFromObject(ability.Description));
      }

      // All three toggles share the double-click handler, and each list is cleared first for the
      // same reason as the click listeners.
      this.experienceGroup.OnDoubleClicked.RemoveAllListeners();
      this.nonSkillButton.OnDoubleClicked.RemoveAllListeners();
      this.skillButton.OnDoubleClicked.RemoveAllListeners();
      this.experienceGroup.OnDoubleClicked.AddListener(OnDoubleClick);
      this.nonSkillButton.OnDoubleClicked.AddListener(OnDoubleClick);
      this.skillButton.OnDoubleClicked.AddListener(OnDoubleClick);
   }

    public void SetActiveAbilityVisible(bool isVisible) {
      // Don't change if currently selected or there is no active ability
      if (!this.hasAbility || this.curButton.State == ButtonState.Selected) { return; }

      this.abilityShowing = isVisible;

      bool showActiveAbility = this.hasAbility && this.abilityShowing;
      this.skillButton.gameObject.SetActive(showActiveAbility);
      this.skillBrackets.SetActive(showActiveAbility);
      this.nonSkillButton.gameObject.SetActive(!showActiveAbility);
      this.nonSkillBrackets.SetActive(!showActiveAbility);
      // The newly shown toggle is wired the same way Initialize wires it.
      this.curButton = showActiveAbility ? this.skillButton : this.nonSkillButton;

      this.curButton.OnClicked.RemoveAllListeners();
      this.curButton.OnClicked.AddListener(OnClick);
      this.curButton.OnPointerEnterAction = () => { this.OnPointerEnter(); };
      this.curButton.OnPointerExitAction = () => { this.OnPointerExit(); };
    }

    PurchaseState cachedPurchaseState;
    bool cachedCanClick;
    bool cachedShowXP;
    bool cachedNeedXP;
    bool cachedIsLocked;

    /// <summary>
    /// Precedence is Purchased, then Selected, then Disabled, then Enabled. For example, Unselected
    /// with canClick true and needXP true gives Disabled, and the toggle is also locked below.
    /// </summary>
    public void Set(PurchaseState purchaseState, bool canClick, bool showXP, bool needXP, bool isLocked) {
      ButtonState state = ButtonState.Enabled;

      if (purchaseState == PurchaseState.Purchased) {
        state = ButtonState.Unavailable;
      } else if (purchaseState == PurchaseState.Selected) {
        state = ButtonState.Selected;
      } else if (!canClick || needXP) {
        state = ButtonState.Disabled;
      }

      this.experienceGroup.gameObject.SetActive(showXP || isLocked);
      this.skillBrackets.SetActive(showXP);
      this.nonSkillBrackets.SetActive(showXP);

      // The lock icon shows only when the pip cannot be clicked and is locked, and the cost text
      // hides while locked even when showXP is true.
      this.lockIcon.gameObject.SetActive(!canClick && isLocked);
      this.experienceCost.gameObject.SetActive(showXP && !isLocked);

      // Both toggles are first set to an unlocked Enabled state and then given the computed state,
      // so they always pass through the same starting point.
      this.curButton.SetLocked(false);
      this.curButton.SetState(ButtonState.Enabled, true);

      this.experienceGroup.SetState(ButtonState.Enabled, true);

      this.curButton.SetState(state, true);
      this.curButton.SetLocked(!canClick || needXP);
      this.experienceGroup.SetState(state, true);

      // These values are cached so OnDoubleClick can replay this exact call.
      cachedPurchaseState = purchaseState;
      cachedCanClick = canClick;
      cachedShowXP = showXP;
      cachedNeedXP = needXP;
      cachedIsLocked = isLocked;
    }

    void OnClick() {
      if (this.clickCB != null) {
        // The callback receives the type and index captured in Initialize, and a click is ignored
        // when no callback was given.
        this.clickCB(this.type, this.idx);
      }
    }

    void OnDoubleClick() {
      // If Set has never been called, the cached defaults are Unselected with all flags false,
      // which gives a Disabled, locked toggle.
      Set(cachedPurchaseState, cachedCanClick, cachedShowXP, cachedNeedXP, cachedIsLocked);
    }

    void OnPointerEnter() {
      if (this.pointerEnterCB != null) {
        this.pointerEnterCB(this.type, this.idx);
      }
    }

    void OnPointerExit() {
      if (this.pointerExitCB != null) {
        this.pointerExitCB(this.type, this.idx);
      }
    }

  }
}

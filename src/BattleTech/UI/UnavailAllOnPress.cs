/*
 * Drives a state-based button that plays DOTween animations for each state. Awake gathers every
 * DOTweenAnimation on the objects in tweenObjects and sorts those flagged isZENVORIAButton into
 * one list per ButtonState; each OnEnter override calls its base first and then StartTweens on
 * that state's list. activeTweens records what StartTweens started, so StopTweens can kill a
 * running tween of the same kind when another state begins. Entering Pressed also sets every
 * HBSDOTweenButton and HBSDOTweenToggle under buttonMaster, inactive ones included, to
 * Unavailable.
 */
using UnityEngine;
using DG.Tweening;

using System.Collections.Generic;

namespace BattleTech.UI{
	public class UnavailAllOnPress : ZENVORIAButton, IDOTweenButton {

		public GameObject buttonMaster;

		// All of the effects that fire when the button is in this state
		[SerializeField]
		private List<GameObject> tweenObjects = new List<GameObject>();
		private List<DOTweenAnimation> onEnabledTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onSelectedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onHighlightedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onPressedTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onUnavailableTweens = new List<DOTweenAnimation>();
		private List<DOTweenAnimation> onDisabledTweens = new List<DOTweenAnimation>();

		// All of the animations that are currently playing
		private List<DOTweenAnimation> activeTweens = new List<DOTweenAnimation>();

		// Accessor
		public List<DOTweenAnimation> OnEnabledTweens { get { return onEnabledTweens; } }
		public List<DOTweenAnimation> OnSelectedTweens { get { return onSelectedTweens; } }
		public List<DOTweenAnimation> OnHighlightedTweens { get { return onHighlightedTweens; } }
		public List<DOTweenAnimation> OnPressedTweens { get { return onPressedTweens; } }
		public List<DOTweenAnimation> OnUnavailableTweens { get { return onUnavailableTweens; } }
		public List<DOTweenAnimation> OnDisabledTweens { get { return onDisabledTweens; } }


		protected override void Awake() {
			base.Awake();

			// Retrieve all of the DOTween components from the given gameObject list
			List<DOTweenAnimation> allTweens = new List<DOTweenAnimation>();
			for( int i=0; i<tweenObjects.Count; i++ ) {
				// Null entries in the serialized list are skipped instead of throwing.
				if( tweenObjects[i] == null ) {
					continue;
				} else {
					allTweens.AddRange( tweenObjects[i].GetComponents<DOTweenAnimation>() );
				}
			}

			// Map all of the tweens by ZENVORIAButtonState
			for( int i=0; i<allTweens.Count; i++ ) {
				// Tweens not flagged for button use, or with a state outside the six below, go
				// into no list and never play.
				if( !allTweens[i].isZENVORIAButton ) {
					continue;
				}

				switch( allTweens[i].buttonState ) {
				case ButtonState.Disabled:
					onDisabledTweens.Add( allTweens[i] );
					break;
				case ButtonState.Enabled:
					onEnabledTweens.Add( allTweens[i] );
					break;
				case ButtonState.Highlighted:
					onHighlightedTweens.Add( allTweens[i] );
					break;
				case ButtonState.Pressed:
					onPressedTweens.Add( allTweens[i] );
					break;
				case ButtonState.Selected:
					onSelectedTweens.Add( allTweens[i] );
					break;
				case ButtonState.Unavailable:
					onUnavailableTweens.Add( allTweens[i] );
					break;
				default:
					break;
				}
			}
		}

		
		public void StartTweens( List<DOTweenAnimation> list ) {
			// Stopping first keeps a re-entered state from leaving duplicate entries in
			// activeTweens; each entry then gets a fresh tween from CreateTween before it plays.
			StopTweens( list );
			
			for( int i=0; i<list.Count; i++ ) {
				list[i].CreateTween(); 
				list[i].tween.Play();
				activeTweens.Add( list[i] );
			}
		}
		
		public void StopTweens( List<DOTweenAnimation> list ) {
			for( int i=0; i<list.Count; i++ ) {
				// Walks backward so RemoveAt does not skip the entry that slides into the removed
				// slot. Matching is by animationType and targetType, not identity, so entering
				// Pressed kills a playing Highlighted tween of the same animation and target type.
				for( int j=activeTweens.Count-1; j >= 0; j-- ) {
					if( activeTweens[j] == null ) {
						// This tween has been destroyed externally
						activeTweens.RemoveAt(j);
					}
					else if( activeTweens[j].animationType == list[i].animationType && activeTweens[j].targetType == list[i].targetType ) {
						// Kill(false) stops the tween where it is, without jumping to its end
						// value.
						if( activeTweens[j].tween != null && activeTweens[j].tween.IsPlaying() ) {
							activeTweens[j].tween.Kill(false);
						}
						activeTweens.RemoveAt( j );
					} else {
						// Do nothing
					}
				}
			}
		}
		
		
		
		override protected void Enabled_OnEnter() {
			base.Enabled_OnEnter();
			StartTweens(onEnabledTweens);
		}
		
		override protected void Selected_OnEnter() {
			base.Selected_OnEnter();
			StartTweens(onSelectedTweens);
		}
		
		override protected void Highlighted_OnEnter() {
			base.Highlighted_OnEnter();
			StartTweens(onHighlightedTweens);
		}
		
		override protected void Pressed_OnEnter() {
			base.Pressed_OnEnter();
			StartTweens(onPressedTweens);


			// Unavailable all other tweenButtons
			var allTweenButtons = buttonMaster.GetComponentsInChildren<HBSDOTweenButton> ( true );
			// GetComponentsInChildren(true) also returns inactive objects, so hidden buttons and
			// toggles are set to Unavailable too.
			foreach ( HBSDOTweenButton dOTweenButton in allTweenButtons ) {
				if( dOTweenButton == null ) {
					continue;
				}

				dOTweenButton.SetState( ButtonState.Unavailable, false );
			}

			// Unavailable all other tweenToggles
			var allTweenToggles = buttonMaster.GetComponentsInChildren<HBSDOTweenToggle> ( true );
			foreach ( HBSDOTweenToggle dOTweenToggle in allTweenToggles ) {
				if( dOTweenToggle == null ) {
					continue;
				}
				
				dOTweenToggle.SetState( ButtonState.Unavailable, false );
			}

		}

		
		override protected void Unavailable_OnEnter() {
			base.Unavailable_OnEnter();
			StartTweens(onUnavailableTweens);
		}
		
		override protected void Disabled_OnEnter() {
			base.Disabled_OnEnter();
			StartTweens(onDisabledTweens);
		}
		
	}
}

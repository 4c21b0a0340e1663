/*
 * Fills a pilot panel's text labels from a PilotDef: callsign, first and last name, a pronoun
 * derived from the pilot's gender, and the four skill values.
 */
using TMPro;
using UnityEngine;

namespace BattleTech.UI
{
    public class PilotDescriptionPanel : MonoBehaviour
    {
        public TextMeshProUGUI callsign;
        public TextMeshProUGUI firstName;
        public TextMeshProUGUI lastName;
        public TextMeshProUGUI pronoun;
        public TextMeshProUGUI pilotingSkillValue;
        public TextMeshProUGUI gunnerySkillValue;
        public TextMeshProUGUI tacticsSkillValue;
        public TextMeshProUGUI gutsSkillValue;

        private const int baseSkill = 2;

        public void SetData(PilotDef pilot)
        {
            callsign.text = pilot.Description.Callsign;
            firstName.text = pilot.Description.FirstName;
            lastName.text = pilot.Description.LastName;
            // The label gets the subjective form returned by Pilot.GetSubjectiveGender rather than
            // the gender value itself.
            pronoun.text = Pilot.GetSubjectiveGender(pilot.Description.Gender);

            SetSkill(pilotingSkillValue, pilot.SkillPiloting);
            SetSkill(gunnerySkillValue, pilot.SkillGunnery);
            SetSkill(tacticsSkillValue, pilot.SkillTactics);
            SetSkill(gutsSkillValue, pilot.SkillGuts);
        }

        private void SetSkill(TextMeshProUGUI skillText, int skillValue)
        {
            // Shows the raw value as an integer string, with no offset or formatting applied.
            skillText.text = skillValue.ToString();
        }
    }
}

using BattleTech.Serialization;
using ZENVORIA.Util;
using UnityEngine;
using System.Collections.Generic;

namespace BattleTech
{
    /// <summary>
    /// ExecuteInEditMode lets this logic run inside the editor as well as in play.
    /// </summary>
    [ExecuteInEditMode]
    [SerializableContract("VFXGameLogic")]
    public class VFXGameLogic : EncounterObjectGameLogic
    {
        #region Metadata

        public override TaggedObjectType Type
        {
            get
            {
                return TaggedObjectType.VisualEffects;
            }
        }

        #endregion

        #region Functionality

        public ParticleSystem particleSystemReference;

        public override List<EncounterObjectValidationEntry> Validate(
            Dictionary<string, EncounterObjectGameLogic> encounterObjectDict)
        {
            List<EncounterObjectValidationEntry> errorList = base.Validate(encounterObjectDict);

            // The particle system is a required field, so leaving it unset lists this object as
            // missing a required field.
            if (particleSystemReference == null)
            {
                EncounterObjectValidationEntry error = EncounterObjectValidationEntry.MissingRequiredField(this,
                    this.name, "particleSystemReference");
                errorList.Add(error);
            }

            return errorList;
        }

        /*!
         * \brief State update logic when logic enters Active state.
         */

        public override void OnEnterActive()
        {
            base.OnEnterActive();

            // The effect starts after the base state change, so it plays only once the logic is
            // Active.
            PlayEffect();
        }

        /*!
         * \brief State update logic when logic exits Active state.
         */

        public override void OnExitActive()
        {
            base.OnExitActive();

            StopEffect();
        }

        //! State change method to start the particle playing, not really relevant to the game-scape
        public void PlayEffect()
        {
            particleSystemReference.Play();
        }

        //! State change method to pause the particle playing, not really relevant to the game-scape
        public void PauseEffect()
        {
            particleSystemReference.Pause();
        }

        // State change method to stop the particle playing, not really relevant to the game-scape
        public void StopEffect()
        {
            // Passing true also stops child particle systems, so nested effects end together with
            // this one.
            particleSystemReference.Stop(true);
        }

        #endregion

        #region Serialization

        public override int Size()
        {
            // No fields are added to the binary stream, so the size is just the base size and the
            // particle reference is not written.
            int ret = base.Size();
            return ret;
        }

        public override bool ShouldSave()
        {
            return true;
        }

        public override void Save(SerializationStream stream)
        {
            base.Save(stream);
        }

        public override void Load(SerializationStream stream)
        {
            base.Load(stream);
        }

        #region JSON

        public override string ToJSON()
        {
            return JSONSerializationUtility.ToJSON(this);
        }

        public override void FromJSON(string json)
        {
            JSONSerializationUtility.FromJSON(this, json);
        }

        public override string GenerateJSONTemplate()
        {
            // The template is built from a fresh instance, so it shows only default field values.
            return JSONSerializationUtility.ToJSON(new VFXGameLogic());
        }

        #endregion

        #endregion
    }
}

/*
 * Plays an audio event and shakes the combat camera when this encounter result fires. Trigger
 * reads the audio event id from the layer's EncounterLayerData and resolves cameraShakeRef to a
 * CameraShakeGameLogic through the item registry. It then hands that object's audio entry text,
 * override audio object, strength and duration to AudioEventManager and CameraControl. The
 * reference is the only state this class adds, so it is validated, sized, saved, loaded and
 * reattached after the base DesignResult data.
 */
namespace BattleTech.Designed {
    using System.Collections.Generic;
    using BattleTech.Framework;
    using BattleTech.Serialization;
    using ZENVORIA.Util;

    [SerializableContract("CameraShakeResult")]
    public class CameraShakeResult : DesignResult {
        #region Members

        /// <summary>
        /// Names the CameraShakeGameLogic that supplies the audio entry text, shake strength and
        /// shake duration. It is resolved again on every Trigger rather than cached.
        /// </summary>
        [SerializableMember(SerializationTarget.All)]
        public CameraShakeRef cameraShakeRef = new CameraShakeRef();

        #endregion

        #region Ctor/Initialization

        public override void AlwaysInit(CombatGameState combat) {
            base.AlwaysInit(combat);
        }
        
        public override void ContractInitialize() {
            base.ContractInitialize();
        }

        #endregion

        #region Results

        public override void Trigger(MessageCenterMessage inMessage) {
            // The event id comes from the layer data, while the entry text and override object
            // come from the shake object, so both lookups feed the single audio call.
            EncounterLayerData data = this.combat.ItemRegistry.GetObjectOfType<EncounterLayerData>(TaggedObjectType.Layer);

            CameraShakeGameLogic shake = this.cameraShakeRef.GetEncounterObject(this.combat.ItemRegistry);

            // Trigger audio
            AudioEventManager.PlayAudioEvent(data.audioEventDefId, shake.audioEventEntryText, shake.overrideAudioObject, null);
            // The camera's own current position is passed as the origin of the shake.
            CameraControl.Instance.AddCameraShake(shake.cameraShakeStrength, shake.cameraShakeDuration, CameraControl.Instance.transform.position);
        }

        /// <summary>
        /// Reports only whether the reference holds a guid; it does not look the shake object up or
        /// check its audio text.
        /// </summary>
        public bool HasAudioEvent() {
            return this.cameraShakeRef.HasGuid;
        }

        #endregion

        #region Validation

        public override List<EncounterObjectValidationEntry> Validate(Dictionary<string, EncounterObjectGameLogic> encounterObjectDict, EncounterObjectGameLogic containingObject) {
            List<EncounterObjectValidationEntry> ret = base.Validate(encounterObjectDict, containingObject);

            // The label string marks which field any returned validation entry refers to.
            ret.AddRange(this.cameraShakeRef.Validate(encounterObjectDict, containingObject, "CameraShakeResult.CameraShakeRef"));

            return ret;
        }

        #endregion

        #region Serialization/Deserialization

        public override int Size() {
            int size = base.Size();
            // Must stay in step with Save: the base data plus the reference's own size.
            size += this.cameraShakeRef.Size();
            return size;
        }

        public override bool ShouldSave() {
            return true;
        }

        public override void Save(SerializationStream stream) {
            base.Save(stream);

            this.cameraShakeRef.Save(stream);
        }

        public override void Load(SerializationStream stream) {
            base.Load(stream);

            // Reads in the same order Save writes, base data first and reference second; changing
            // one order without the other misreads the stream.
            this.cameraShakeRef.Load(stream);
        }

        public override void LoadComplete() {
            base.LoadComplete();
        }

        public override void ReattachReferences(Dictionary<string, EncounterObjectGameLogic> encounterObjectDictionary) {
            base.ReattachReferences(encounterObjectDictionary);

            // After loading, the reference is bound to the live encounter object from the
            // dictionary.
            this.cameraShakeRef.ReattachReference(encounterObjectDictionary);
        }

        #endregion
    }
}

/*
 * Ties a formula's text to the game fields that feed its registers. A FormulaHandle stores the
 * text and an ordered list of game fields. VerifyFormula builds the Formula from the text and adds
 * one binding pair per field, in list order. FormulaContext.ApplyContextToBindings then walks
 * those bindings, reads each mapped value from a MechDef or PilotDef, and writes it into the
 * register that binding names. Saving keeps only the text and the field list, and LoadComplete
 * rebuilds the formula from them.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using ZENVORIA.Util;

namespace BattleTech.Formulas {

	public class FormulaContext {
		/// <summary>
		/// Members are cast to int when stored in binding pairs and save streams, so reordering
		/// them changes what existing data means.
		/// </summary>
		public enum GameField {
			MechCost,
			MechChassis,
			PilotDetail,
			EncounterDifficulty
		}

		// Populates the binding based on a game field
		public static void PopulateBinding(Formula formula, FormulaContext.GameField fieldType, int idx, MechDef mDef) {
			// Only MechCost and MechChassis are read from a mech; any other field leaves the
			// register untouched. Cost goes in as an int and the chassis id as a string.
			switch (fieldType) {
				case FormulaContext.GameField.MechCost:
					int arg = mDef.Description.Cost;
					formula.SetRegister(idx, arg);
					break;
				case FormulaContext.GameField.MechChassis:
					string arg2 = mDef.ChassisID;
					formula.SetRegister(idx, arg2);
					break;
				default:
					break;
			}
		}
		/// <summary>
		/// Pilot overload: only PilotDetail is handled, writing the description's details string;
		/// mech fields passed here do nothing.
		/// </summary>
		public static void PopulateBinding(Formula formula, FormulaContext.GameField fieldType, int idx, PilotDef pDef) {
			switch (fieldType) {
				case FormulaContext.GameField.PilotDetail:
					string arg2 = pDef.Description.Details;
					formula.SetRegister(idx, arg2);
					break;
				default:
					break;
			}
		}
		// Takes in a def, iterates through the formula's binding pairs, and then sets the register values.
		// Assumption: All of the GameFieldBindingPairs are using the same target g_oMechDef, for now
		public static void ApplyContextToBindings(Formula formula, MechDef def) {
			// A formula with no bindings list has nothing to fill, so it is left as is.
			if (formula.bindings == null) return;

			for (int currBinding = 0; currBinding < formula.bindings.Count; currBinding++) {
				BindingPair bind = formula.bindings[currBinding];
				// The binding's stored int mapping is cast back to GameField and used together
				// with the binding's register index.
				GameFieldBindingPair gameBind = bind as GameFieldBindingPair;

				// populate the formula's param list
				PopulateBinding(formula, (FormulaContext.GameField)gameBind.fieldMapping, gameBind.registerIndex, def);
			}
		}
		/// <summary>
		/// Same walk as the MechDef overload, but values come from a PilotDef, so only PilotDetail
		/// bindings write a register.
		/// </summary>
		public static void ApplyContextToBindings(Formula formula, PilotDef def) {
			if (formula.bindings == null) return;

			for (int currBinding = 0; currBinding < formula.bindings.Count; currBinding++) {
				BindingPair bind = formula.bindings[currBinding];
				GameFieldBindingPair gameBind = bind as GameFieldBindingPair;

				// populate the formula's param list
				PopulateBinding(formula, (FormulaContext.GameField)gameBind.fieldMapping, gameBind.registerIndex, def);
			}
		}

	}

	/// <summary>
	/// Stores the GameField as the int field mapping that ApplyContextToBindings casts back.
	/// </summary>
	public class GameFieldBindingPair : BindingPair {
		public GameFieldBindingPair(FormulaContext.GameField field) {
			this.fieldMapping = (int)field;
		}
	}

	// Go hand in hand with formula contexts and formula bindings
	[Serializable]
	public class FormulaHandle : ISaveable, IJsonTemplated {
		public Formula formula;
		/// <summary>
		/// VerifyFormula turns each entry into one binding pair in this order, and Save and Load
		/// keep the order.
		/// </summary>
		public List<FormulaContext.GameField> fieldTypes = new List<FormulaContext.GameField>();
		public string formulaContents = string.Empty;

		public FormulaHandle() {
		}
		public FormulaHandle(string formulaContents) : this() {
			this.formulaContents = formulaContents;
		}
		/// <summary>
		/// Replaces any existing list with exactly this one field.
		/// </summary>
		public FormulaHandle(string formulaContents, FormulaContext.GameField fieldZero) : this(formulaContents) {
			fieldTypes.Clear();
			fieldTypes.Add(fieldZero);
		}
		public FormulaHandle(string formulaContents, FormulaContext.GameField fieldZero, FormulaContext.GameField fieldOne) : this(formulaContents) {
			this.formulaContents = formulaContents;
			fieldTypes.Clear();
			fieldTypes.Add(fieldZero);
			fieldTypes.Add(fieldOne);
		}

		/// <summary>
		/// Creates the formula lazily. It parses the text and attaches bindings only while the
		/// formula still has no contents and text exists, so after a successful parse later calls
		/// skip this block. Returns whether the formula has contents; empty text gives false.
		/// </summary>
		public bool VerifyFormula() {
			if (formula == null) {
				this.formula = new Formula();
			}
			if (!formula.HasContents && !string.IsNullOrEmpty(formulaContents)) {
				FormulaFactory.CreateFormula(formula, formulaContents);

				// Update the formula bindings to have something to reference
				for (int currBinding = 0; currBinding < this.fieldTypes.Count; currBinding++) {
					this.formula.AddBindingPair(new GameFieldBindingPair(this.fieldTypes[currBinding]));
				}
			}
			return this.formula.HasContents;
		}

		public void Validate() {
		}

		#region ISaveable
		public bool ShouldSave() {
			return true;
		}

		/// <summary>
		/// Must match what Save writes: the string, one int for the count, and one int per field.
		/// For example, two fields give the string's size plus three ints.
		/// </summary>
		public int Size() {
			int size = 0;
			size += ZENVORIA.Util.Serialization.StorageSpaceString(formulaContents);
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT; // Size of the fieldType count value
			FormulaContext.GameField[] types = fieldTypes.ToArray();
			size += ZENVORIA.Util.Serialization.STORAGE_SPACE_INT * types.Length; // Size of all fieldTypes
			return size;
		}

		/// <summary>
		/// Writes the string, then the count, then each field as an int; Load reads them back in
		/// the same order.
		/// </summary>
		public void Save(SerializationStream stream) {
			stream.PutString(formulaContents);

			// Save the fieldTypes
			FormulaContext.GameField[] types = fieldTypes.ToArray();
			stream.PutInt(types.Length);
			for (int idx = 0; idx < types.Length; idx++) {
				stream.PutInt((int)types[idx]);
			}
		}

		/// <summary>
		/// Replaces fieldTypes with a freshly built list; the formula is rebuilt from these values
		/// in LoadComplete, not here.
		/// </summary>
		public void Load(SerializationStream stream) {
			formulaContents = stream.GetString();

			// Load the fieldTypes from the stream
			int sizee = stream.GetInt();
			FormulaContext.GameField[] temp = new FormulaContext.GameField[sizee];
			for (int idx = 0; idx < sizee; idx++) {
				temp[idx] = (FormulaContext.GameField)stream.GetInt();
			}
			fieldTypes = new List<FormulaContext.GameField>(temp);
		}

		/// <summary>
		/// Rebuilds the formula from the loaded text and fields once loading has finished.
		/// </summary>
		public void LoadComplete() {
			VerifyFormula();
		}
		#endregion

		#region IJsonTemplated
		public string ToJSON() {
			return JSONSerializationUtility.ToJSON<FormulaHandle>(this);
		}

		public void FromJSON(string json) {
			JSONSerializationUtility.FromJSON<FormulaHandle>(this, json);
		}

		/// <summary>
		/// The template is a default handle, with empty text and no fields.
		/// </summary>
		public string GenerateJSONTemplate() {
			return JSONSerializationUtility.ToJSON<FormulaHandle>(new FormulaHandle());
		}
		#endregion
	}
}

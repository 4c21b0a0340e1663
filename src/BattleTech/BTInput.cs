/*
 * Holds one eagerly created, process-wide pair of input action sets: a rebindable set and a fixed
 * set. Only the rebindable set goes through a string stored in the cloud user settings.
 * LoadSavedBindings reads that string, SaveBindings writes it, and HasUnsavedBindings compares it
 * with a fresh serialization.
 */
namespace BattleTech
{
   using BattleTech.Save;

   public class BTInput
   {
      private static readonly BTInput _instance = new BTInput();
      public DynamicActions DynamicActions;
      public StaticActions StaticActions;

      
      public static BTInput Instance { get { return _instance; } }

      /// <summary>
      /// Both sets start with default bindings. Saved bindings are applied only when
      /// LoadSavedBindings is called afterwards.
      /// </summary>
      private BTInput()
      {
         if (this.DynamicActions == null)
         {
            this.DynamicActions = DynamicActions.CreateWithDefaultBindings();
         }

         this.StaticActions  = StaticActions.CreateWithDefaultBindings();
      }

      /// <summary>
      /// Serializes only the rebindable set, so the fixed set never reaches the saved string.
      /// </summary>
      public string currentActionBindingData
      {
         get { return this.DynamicActions.Save(); }
      }

      public void LoadDefaultBindings()
      {
         this.DynamicActions = DynamicActions.CreateWithDefaultBindings();
         this.StaticActions  = StaticActions.CreateWithDefaultBindings();
      }

      public void LoadSavedBindings()
      {
         string data = ActiveOrDefaultSettings.CloudSettings.keybindData;
         DynamicActions.CreateWithDefaultBindings();
         if (!string.IsNullOrEmpty(data))
         {
            DynamicActions.Load(data);
         }
         else
         {
            // With nothing stored, the current bindings are written back. A later
            // HasUnsavedBindings then compares against them and returns false.
            SaveBindings();
         }
      }

      public void SaveBindings()
      {
         CloudUserSettings settings = ActiveOrDefaultSettings.CloudSettings;
         settings.keybindData = this.currentActionBindingData;
      }

      /// <summary>
      /// A plain string comparison, so any textual difference counts as unsaved. For example, a
      /// null stored value against any non-null serialization returns true.
      /// </summary>
      public bool HasUnsavedBindings()
      {
         string savedData = ActiveOrDefaultSettings.CloudSettings.keybindData;
         if (savedData == this.currentActionBindingData)
         {
            return false;
         }
         return true;
      }
   }
}

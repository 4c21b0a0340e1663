/*
 * Collects event editor validation messages in one list and answers whether any reach a given
 * severity. Messages arrive prebuilt, as standard required-field or minimum-value texts that
 * default to Error, or merged from another result; both checks scan the list in order.
 */
using System.Collections.Generic;

namespace BattleTech {
  public class EventEditorValidationResults {
    public List<EventEditorValidationMessage> validationMessageList = new List<EventEditorValidationMessage>();
    
    public EventEditorValidationResults() {
      
    }
    
    public bool HasErrors() {
      foreach (EventEditorValidationMessage validationMessage in validationMessageList) {
        // Relies on the enum's declared order, so every type at or after Error counts; the loop
        // returns on the first match and an empty list gives false.
        if (validationMessage.messageType >= EventEditorValidationMessageType.Error) {
          return true;
        }
      }
      return false;
    }

    public bool HasCriticalErrors() {
      foreach (EventEditorValidationMessage validationMessage in validationMessageList) {
        // Same ordered comparison, with CriticalError as the threshold.
        if (validationMessage.messageType >= EventEditorValidationMessageType.CriticalError) {
          return true;
        }
      }
      return false;
    }    

    internal void Add(EventEditorValidationMessage message) {
      validationMessageList.Add(message);
    }

    internal int Count() {
      return validationMessageList.Count;
    }
    
    public void AddRequiredFieldMessage(string fieldName, EventEditorValidationMessageType messageType = EventEditorValidationMessageType.Error) {
      // For example, fieldName "Title" gives "Title is a required field and can not be blank."
      string message = string.Format("{0} is a required field and can not be blank.", fieldName);
      AddValidationMessage(messageType, message);
    }  
    
    public void AddMinValueMessage(string fieldName, int minValue, EventEditorValidationMessageType messageType = EventEditorValidationMessageType.Error) {
      string message = string.Format("{0} must be greater than {1}.", fieldName, minValue);
      AddValidationMessage(messageType, message);
    }    
    
    public void AddValidationMessage(EventEditorValidationMessageType type, string text) {
      EventEditorValidationMessage message = new EventEditorValidationMessage(type, text);
      validationMessageList.Add(message);
    }

    internal void AddRange(EventEditorValidationResults validationResults) {
      // Appends the other result's message references in their order; the argument must not be
      // null.
      validationMessageList.AddRange(validationResults.validationMessageList);
    }
  }
}

/*
 * Holds one editor validation message, a severity type plus text, and formats it as the uppercased
 * type name, a hyphen, then the text.
 */
using System;

namespace BattleTech {
  public class EventEditorValidationMessage {
    
    public EventEditorValidationMessageType messageType;
    public string message;

    public EventEditorValidationMessage(EventEditorValidationMessageType messageType, string message) {
      this.messageType = messageType;
      this.message = message;
    }
    
    public override string ToString() {
      // For example, type Error with text "Name missing" gives "ERROR-Name missing".
      string message = string.Format("{0}-{1}", messageType.ToString().ToUpper(), this.message);
      return message;          
    }    
  }
}

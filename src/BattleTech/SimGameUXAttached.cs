/*
 * Message-center message that carries one success flag, fixed at construction and read-only
 * afterwards; its MessageType identifies it as the SimGameUXAttached kind.
 */
using System;

namespace BattleTech {
	public class SimGameUXAttached : MessageCenterMessage {
		public bool Success { get; private set; }

		public SimGameUXAttached(bool success) {
			this.Success = success;
		}

		/// <summary>
		/// The type tag is the same for every instance, whatever Success holds.
		/// </summary>
		public override MessageCenterMessageType MessageType {
			get {
				return MessageCenterMessageType.SimGameUXAttached;
			}
		}

		public override void FromJSON(string json) {
			throw new NotImplementedException();
		}

		public override string GenerateJSONTemplate() {
			throw new NotImplementedException();
		}

		public override string ToJSON() {
			throw new NotImplementedException();
		}
	}
}

/*
 * Message-center message that carries one success flag, fixed at construction and read-only
 * afterwards; its MessageType identifies it as the SimGameHeadless kind.
 */
using System;

namespace BattleTech {
	public class SimGameHeadless : MessageCenterMessage {
		public bool Success { get; private set; }

		public SimGameHeadless(bool success) {
			this.Success = success;
		}

		/// <summary>
		/// The type tag is the same for every instance, whatever Success holds.
		/// </summary>
		public override MessageCenterMessageType MessageType {
			get {
				return MessageCenterMessageType.SimGameHeadless;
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

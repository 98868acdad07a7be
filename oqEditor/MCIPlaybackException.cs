/*
 * Declares an ApplicationException subtype whose three constructors pass an optional message and
 * inner exception to the base class.
 */
using System;

namespace oqEditor {
	public class MCIPlaybackException : ApplicationException {
		public MCIPlaybackException() {
		}

		public MCIPlaybackException(string text) : base(text) {
		}

		public MCIPlaybackException(string text, Exception exc) : base(text, exc) {
		}
	}
}

namespace EldeRen.Builder
{
	/// <summary>
	/// Numbers the builder's entry point starts from: the generator (they name the bldNN.info and
	/// stateNN_ files) and the trace settings.
	/// </summary>
	public class SpecificationFileParser
	{
		// Java is the windows Java generator and JavaWeb its web one (see isWebGenerator).
		public enum generator { Java = 11, JavaWeb = 12 }

		// Messages of level 1 (build plans, unavailable sources) are shown.
		public enum traceLevel { Warning = 1 }

		public enum consoleTrace { TraceOn = 1 }
	}
}

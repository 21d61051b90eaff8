namespace eCopilotCANLogAnalyzer
{
	/// <summary>
	/// One logged sample: bus time in milliseconds and its decoded value.
	/// </summary>
	class TimeValuePair
	{
		public long msec;
		public double value;

		public TimeValuePair(long msec, double value)
		{
			this.msec = msec;
			this.value = value;
		}
	}
}

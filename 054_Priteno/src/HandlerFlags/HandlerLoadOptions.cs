/*
 * Holds two load flags passed to assembly accessors; a new instance has UseDefaultLoad set and
 * IgnoreErrors clear, and CreateDefault returns such an instance.
 */
namespace HandlerFlags
{
	internal class HandlerLoadOptions
	{
		private bool _ignoreErrors;

		private bool _useDefaultLoad;

		public bool IgnoreErrors
		{
			get
			{
				return this._ignoreErrors;
			}
			set
			{
				this._ignoreErrors = value;
			}
		}

		public bool UseDefaultLoad
		{
			get
			{
				return this._useDefaultLoad;
			}
			set
			{
				this._useDefaultLoad = value;
			}
		}

		public HandlerLoadOptions()
		{
			this._useDefaultLoad = true;
		}

		public static HandlerLoadOptions CreateDefault()
		{
			return new HandlerLoadOptions();
		}
	}
}

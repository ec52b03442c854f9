using System;

namespace GX_FAT
{
		public class GxData
		{
			private unsafe CGXSingleton* pSingleton;

			/// <summary>
			/// Builds the shared native object and then starts the database layer, in that order,
			/// so the object exists before GX_DB_Init runs.
			/// </summary>
			public unsafe GxData()
			{
				{
					CGXSingleton* s = (CGXSingleton*)Module.@new(676u);
					bool constructed = false;
					CGXSingleton* result;
					try
					{
						if (s != null)
						{
							result = Module.SingletonConstruct(s);
						}
						else
						{
							result = null;
						}
						constructed = true;
					}
					finally
					{
						// If SingletonConstruct throws, the raw block from @new is released here;
						// once construction succeeds, ownership moves to pSingleton.
						if (!constructed)
						{
							Module.delete(s);
						}
					}
					this.pSingleton = result;
				}
				Module.GX_DB_Init(null);
			}

			public void __dtor()
			{
				System.GC.SuppressFinalize(this);
			}
		}
}

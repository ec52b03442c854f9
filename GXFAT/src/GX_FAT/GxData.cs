using System;

namespace GX_FAT
{
		public class GxData
		{
			private unsafe CGXSingleton* singleton;

			/// <summary>
			/// Builds the shared native object and then starts the database layer, in that order,
			/// so the object exists before GX_DB_Init runs.
			/// </summary>
			public unsafe GxData()
			{
				{
					CGXSingleton* block = (CGXSingleton*)Module.@new(676u);
					bool constructed = false;
					CGXSingleton* result;
					try
					{
						if (block != null)
						{
							result = Module.SingletonConstruct(block);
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
						// once construction succeeds, ownership moves to singleton.
						if (!constructed)
						{
							Module.delete(block);
						}
					}
					this.singleton = result;
				}
				Module.GX_DB_Init(null);
			}

			public void __dtor()
			{
				System.GC.SuppressFinalize(this);
			}
		}
}

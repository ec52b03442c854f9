using System;
using System.Data.Common;
using System.IO;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
namespace GeneXus.Programs {
   /// <summary>
   /// Brings the database to the structure the programs use: runs, one by one, the statements of the
   /// reorganization script (environment setting ReorgScript, else reorg.sql beside the program), each ended by
   /// ";" at the end of a line, or by the mark a "DELIMITER" line sets (as the mysql client reads it). The first statement that fails stops the run with its error, which
   /// the reorganization program logs; a run that ends is committed (the data layer's connection does not commit by
   /// itself), a stopped one keeps only what its DDL committed.
   /// </summary>
   public class reorg : GXProcedure
   {
      public reorg( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public void execute( )
      {
         initialize();
         ExecuteImpl();
      }

      void ExecuteImpl( )
      {
         string path = Environment.GetEnvironmentVariable("ReorgScript");
         if ( String.IsNullOrEmpty( path) )
         {
            path = Path.Combine( AppDomain.CurrentDomain.BaseDirectory, "reorg.sql");
         }
         string[] lines = File.ReadAllLines( path);
         DbConnection conn = ((GxDataStore)context.GetDataStore("Default")).Open();
         try
         {
            System.Text.StringBuilder stmt = new System.Text.StringBuilder();
            string delimiter = ";";
            foreach ( string line in lines )
            {
               if ( line.TrimStart().StartsWith("--") )
               {
                  continue;
               }
               if ( line.StartsWith("DELIMITER ") )
               {
                  delimiter = line.Substring(10).Trim();
                  continue;
               }
               stmt.AppendLine( line);
               if ( line.TrimEnd().EndsWith(delimiter) )
               {
                  Run( conn, stmt.ToString().TrimEnd().TrimEnd(delimiter.ToCharArray()));
                  stmt.Clear();
               }
            }
            Run( conn, stmt.ToString());
            context.CommitDataStores("reorg");
         }
         finally
         {
            cleanup();
         }
      }

      static void Run( DbConnection conn ,
                       string sql )
      {
         sql = sql.Trim().TrimEnd(';');
         if ( sql.Length == 0 )
         {
            return;
         }
         using ( DbCommand cmd = conn.CreateCommand() )
         {
            cmd.CommandText = sql;
            cmd.ExecuteNonQuery();
         }
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }
   }

}

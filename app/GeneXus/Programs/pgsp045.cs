/*
 * Reads the first parameters row from CPT005 and turns two one-character flags of its text field
 * into yes/no answers. executePrivate sets defaults, runs the single cursor defined by
 * pgsp045__default, checks two fixed positions of the fetched text and stops after the first row.
 * With no row at all the defaults stand: statistics off and search open.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Reads the search flags kept in ParCampo1L of the parameters row (CPT005): position 6 tells whether search statistics are on, position 17 whether the search is under maintenance. Returns the statistics flag ("S"/"N") and whether the search is open: "N" while under maintenance, else "S".
   /// </summary>
   public class pgsp045 : GXProcedure
   {
      /// <summary>
      /// Standalone entry with its own context; cleanup closes its connections.
      /// </summary>
      public pgsp045( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      public pgsp045( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// The incoming values are ignored, because executePrivate overwrites both before reading the
      /// table.
      /// </summary>
      public void execute( ref string aP0_IndEstatAtivada,
                           ref string aP1_IndConsultaLiberada )
      {
         this.AV8IndEstat = aP0_IndEstatAtivada;
         this.AV9IndConsulta = aP1_IndConsultaLiberada;
         initialize();
         executePrivate();
         aP0_IndEstatAtivada=this.AV8IndEstat;
         aP1_IndConsultaLiberada=this.AV9IndConsulta;
      }

      void executePrivate( )
      {
         // These defaults are returned when no row exists or when a flag holds anything other than
         // "S".
         AV8IndEstat = "N";
         AV9IndConsulta = "S";
         /* Using cursor P04502 */
         pr_default.execute(0);
         // Status 101 means no row was fetched. The break below keeps the body to one pass, so
         // only the row with the lowest ParCod is read.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A715ParCampo1L = P04502_A715ParCampo1L[0];
            // Substring is 1-based. For example, a field whose 6th character is "S" and 17th is
            // "N" returns statistics "S" and search open "S"; a 17th character of "S" turns the
            // second result to "N".
            if ( StringUtil.StrCmp(StringUtil.Substring( A715ParCampo1L, 6, 1), "S") == 0 )
            {
               AV8IndEstat = "S";
            }
            if ( StringUtil.StrCmp(StringUtil.Substring( A715ParCampo1L, 17, 1), "S") == 0 )
            {
               AV9IndConsulta = "N";
            }
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         A715ParCampo1L = "";
         P04502_A3ParCod = new short[1] ;
         P04502_A715ParCampo1L = new string[] {""} ;
         // Binds the two fetch buffers in the column order getResults fills them: ParCod, then
         // ParCampo1L.
         pr_default = new DataStoreProvider(context, new pgsp045__default(),
            new Object[][] {
                new Object[] {
               P04502_A3ParCod, P04502_A715ParCampo1L
               }
            }
         );
         context.Gx_err = 0;
      }

      private string AV8IndEstat ;
      private string AV9IndConsulta ;
      private string A715ParCampo1L ;
      private short[] P04502_A3ParCod ;
      private string[] P04502_A715ParCampo1L ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// The free-use field of the parameters row.
   /// </summary>
   public class pgsp045__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Built once on first use and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP04502;
            prmP04502 = new Object[] {
            };
            def = new CursorDef[] {
                 new CursorDef("P04502", "SELECT ParCod, ParCampo1L FROM CPT005 ORDER BY ParCod ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP04502, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // ParCampo1L is read with a length of 100, so positions 6 and 17 lie within the
               // fetched text.
               case 0 :
                  ((short[]) buf[0])[0] = rslt.getShort(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
         }
      }

   }

}

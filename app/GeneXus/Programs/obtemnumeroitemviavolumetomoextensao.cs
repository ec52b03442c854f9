/*
 * Returns an item number for a document from volume, tome and extent texts. It gives the existing
 * number when a stored record matches, and otherwise one past the highest number in use.
 * executePrivate first walks the document's T0060 rows through cursor 0 of the helper class
 * further down. Only if nothing matched does it ask cursor 1 for the highest number in T0050 and
 * take the larger of the two. initialize creates the buffers that receive the rows, so it must run
 * before executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Http;

namespace GeneXus.Programs
{
   /// <summary>
   /// Finds the item number of a document for a volume, tome and extent: the item whose volume
   /// record (T0060) has the same three texts, or else the next free item number of the document.
   /// </summary>
   public class obtemnumeroitemviavolumetomoextensao : GXProcedure
   {
      public obtemnumeroitemviavolumetomoextensao( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
      }

      public obtemnumeroitemviavolumetomoextensao( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The output starts at 0 and is changed only by executePrivate.
      /// </summary>
      public void execute( int aP0_DocNro ,
                           string aP1_NroVolume ,
                           string aP2_NroTomo ,
                           string aP3_ValExtensao ,
                           out int aP4_DvoNroVolu )
      {
         this.AVDocNro = aP0_DocNro;
         this.AVNroVolume = aP1_NroVolume;
         this.AVNroTomo = aP2_NroTomo;
         this.AVValExtensao = aP3_ValExtensao;
         this.AVDvoNroVolu = 0;
         initialize();
         executePrivate();
         aP4_DvoNroVolu=this.AVDvoNroVolu;
      }

      void executePrivate( )
      {
         // AV1Maior ends as the highest item number seen. It starts at 0, so a document with no
         // rows in either table gets 1.
         AVDvoNroVolu = 0;
         AV1Maior = 0;
         /* Using cursor POBI01 */
         pr_default.execute(0, new Object[] {AVDocNro});
         while ( (pr_default.getStatus(0) != 101) )
         {
            // All three texts are compared after trimming on both sides, so " 2" and "2" match. An
            // empty input matches only an empty stored text.
            if ( ( StringUtil.StrCmp(StringUtil.Trim( POBI01_DitNroVolu[0]), StringUtil.Trim( AVNroVolume)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( POBI01_DitNroTomo[0]), StringUtil.Trim( AVNroTomo)) == 0 ) && ( StringUtil.StrCmp(StringUtil.Trim( POBI01_DitValExte[0]), StringUtil.Trim( AVValExtensao)) == 0 ) )
            {
               AVDvoNroVolu = POBI01_DvoNroVolu[0];
               // Leaving the loop here skips the AV1Maior update below; once a match is found that
               // value no longer matters.
               break;
            }
            // Rows arrive in ascending DvoNroVolu order, so after a full pass this holds the
            // document's largest T0060 item number.
            AV1Maior = POBI01_DvoNroVolu[0];
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // Zero is the not-found marker, so this branch also runs when the matching row's own
         // number is 0.
         if ( AVDvoNroVolu == 0 )
         {
            /* Using cursor POBI02 */
            pr_default.execute(1, new Object[] {AVDocNro});
            while ( (pr_default.getStatus(1) != 101) )
            {
               // The aggregate query always returns exactly one row, 0 when T0050 has nothing for
               // the document, so this comparison happens once.
               if ( POBI02_DvoNroVolu[0] > AV1Maior )
               {
                  AV1Maior = POBI02_DvoNroVolu[0];
               }
               /* Exiting from a For First loop. */
               break;
            }
            pr_default.close(1);
            // Example: T0060 holds 1, 2 and 4 with no match and the T0050 maximum is 3, so the
            // result is 4 + 1 = 5.
            AVDvoNroVolu = (int)(AV1Maior+1);
         }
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
         POBI01_DvoNroVolu = new int[] {0} ;
         POBI01_DitNroVolu = new string[] {""} ;
         POBI01_DitNroTomo = new string[] {""} ;
         POBI01_DitValExte = new string[] {""} ;
         POBI02_DvoNroVolu = new int[] {0} ;
         // The buffer order for each cursor must match the indexes in getResults: four slots for
         // cursor 0 and one for cursor 1.
         pr_default = new DataStoreProvider(context, new GeneXus.Programs.obtemnumeroitemviavolumetomoextensao__default(),
            new Object[][] {
                new Object[] {
               POBI01_DvoNroVolu, POBI01_DitNroVolu, POBI01_DitNroTomo, POBI01_DitValExte
               }
               ,                new Object[] {
               POBI02_DvoNroVolu
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AVDocNro ;
      private string AVNroVolume ;
      private string AVNroTomo ;
      private string AVValExtensao ;
      private int AVDvoNroVolu ;
      private int AV1Maior ;
      private IDataStoreProvider pr_default ;
      private int[] POBI01_DvoNroVolu ;
      private string[] POBI01_DitNroVolu ;
      private string[] POBI01_DitNroTomo ;
      private string[] POBI01_DitValExte ;
      private int[] POBI02_DvoNroVolu ;
   }

   /// <summary>
   /// Holds the two queries of the procedure above. A cursor's number must agree across getCursors,
   /// def, getResults and setParameters.
   /// </summary>
   public class obtemnumeroitemviavolumetomoextensao__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmPOBI01 ;
            prmPOBI01 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            Object[] prmPOBI02 ;
            prmPOBI02 = new Object[] {
            new Object[] {"DocNro",GXType.Int32,8,0}
            } ;
            // Cursor 0 lists one document's T0060 rows in item order. Cursor 1 wraps MAX in
            // COALESCE, so a document with no T0050 rows yields 0 instead of NULL.
            def= new CursorDef[] {
                new CursorDef("POBI01", "SELECT DvoNroVolu, DitNroVolu, DitNroTomo, DitValExte FROM T0060 WHERE DocNro = :DocNro ORDER BY DocNro, DvoNroVolu ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPOBI01,100, GxCacheFrequency.OFF ,false,false )
               ,new CursorDef("POBI02", "SELECT COALESCE(MAX(DvoNroVolu), 0) FROM T0050 WHERE DocNro = :DocNro ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmPOBI02,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Volume, tome and extent are read as varchar and trimmed by the caller before they
               // are compared.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  ((string[]) buf[1])[0] = rslt.getVarchar(2) ;
                  ((string[]) buf[2])[0] = rslt.getVarchar(3) ;
                  ((string[]) buf[3])[0] = rslt.getVarchar(4) ;
                  return;
               case 1 :
                  ((int[]) buf[0])[0] = rslt.getInt(1) ;
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               // Both queries take only the document number, found at parms[0].
               case 0 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
               case 1 :
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

/*
 * Reads one issue of a periodical together with its document's title and turns them into a single
 * line of text. execute copies the ref arguments into fields, and initialize creates the
 * one-element buffers and the data provider over rabr146__default. executePrivate then opens
 * cursor 0, builds the text from the first row only and closes the cursor. The cursor's COALESCE
 * turns null columns into empty strings, so the code only has to test for empty text.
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
   /// Builds the reference line of one issue of a periodical for the selected-documents list: the title of the document (T0008) followed by the volume, tome, number, period and year of the issue (T0060), leaving out the empty ones, e.g. "REVISTA X. v. 3, n. 12, jan./mar. 2020". The article number is not part of the line. An unknown issue gives "".
   /// </summary>
   public class rabr146 : GXProcedure
   {
      /// <summary>
      /// For a stand-alone run this makes its own context and loads the data stores. IsMain makes
      /// cleanup close the connections at the end.
      /// </summary>
      public rabr146( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// When called from another program, this shares that caller's context and leaves its
      /// connections open.
      /// </summary>
      public rabr146( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// All four arguments are ref, but only aP3_TextoReferencia is given a new value. The other
      /// three are copied back as they came in.
      /// </summary>
      public void execute( ref int aP0_DocNro,
                           ref int aP1_DvoNroVolume,
                           ref short aP2_NroArtigo,
                           ref string aP3_TextoReferencia )
      {
         this.AV8DocNro = aP0_DocNro;
         this.AV9DvoNroVolume = aP1_DvoNroVolume;
         this.AV10NroArtigo = aP2_NroArtigo;
         this.AV11Texto = aP3_TextoReferencia;
         initialize();
         executePrivate();
         aP0_DocNro=this.AV8DocNro;
         aP1_DvoNroVolume=this.AV9DvoNroVolume;
         aP2_NroArtigo=this.AV10NroArtigo;
         aP3_TextoReferencia=this.AV11Texto;
      }

      void executePrivate( )
      {
         // Starts empty so that an issue that is not found (status 101 on the first test) returns
         // "" rather than the incoming text.
         AV11Texto = "";
         /* Using cursor P01462 */
         pr_default.execute(0, new Object[] {AV8DocNro, AV9DvoNroVolume});
         // 101 is the provider's end-of-rows status.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The title ends with a period, and volume, tome and number each add their own
            // trailing comma, while period and year add none. For example, title "REVISTA X",
            // volume "3", number "12", period "jan./mar." and year "2020" give "REVISTA X. v. 3,
            // n. 12, jan./mar. 2020".
            AV11Texto = StringUtil.Trim( P01462_A500DocDesL1Ti[0]) + ".";
            if ( ! String.IsNullOrEmpty(StringUtil.Trim( P01462_A487DitNroVolu[0])) )
            {
               AV11Texto = AV11Texto + " v. " + StringUtil.Trim( P01462_A487DitNroVolu[0]) + ",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.Trim( P01462_A486DitNroTomo[0])) )
            {
               AV11Texto = AV11Texto + " t. " + StringUtil.Trim( P01462_A486DitNroTomo[0]) + ",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.Trim( P01462_A485DitNroEdic[0])) )
            {
               AV11Texto = AV11Texto + " n. " + StringUtil.Trim( P01462_A485DitNroEdic[0]) + ",";
            }
            if ( ! String.IsNullOrEmpty(StringUtil.Trim( P01462_A489DitValExte[0])) )
            {
               AV11Texto = AV11Texto + " " + StringUtil.Trim( P01462_A489DitValExte[0]);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.Trim( P01462_A483DitAnoEdic[0])) )
            {
               AV11Texto = AV11Texto + " " + StringUtil.Trim( P01462_A483DitAnoEdic[0]);
            }
            // Substring is 1-based, so position Len is the last character. When neither period nor
            // year was added, the text ends with a comma, so "REVISTA X. v. 3, n. 12," becomes
            // "REVISTA X. v. 3, n. 12". A text with only the title, "REVISTA X.", keeps its
            // period.
            if ( StringUtil.StrCmp(StringUtil.Substring( AV11Texto, StringUtil.Len( AV11Texto), 1), ",") == 0 )
            {
               AV11Texto = StringUtil.Substring( AV11Texto, 1, StringUtil.Len( AV11Texto)-1);
            }
            // Only the first row is used.
            if (true) break;
         }
         pr_default.close(0);
         // Besides closing connections, cleanup ends the program through exitApplication.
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
         // One-element arrays the provider fills with each fetched row, in the column order of
         // P01462.
         P01462_A500DocDesL1Ti = new string[] {""} ;
         P01462_A487DitNroVolu = new string[] {""} ;
         P01462_A486DitNroTomo = new string[] {""} ;
         P01462_A485DitNroEdic = new string[] {""} ;
         P01462_A489DitValExte = new string[] {""} ;
         P01462_A483DitAnoEdic = new string[] {""} ;
         // The inner array lists cursor 0's buffers in the same order in which getResults fills
         // buf[0] to buf[5].
         pr_default = new DataStoreProvider(context, new rabr146__default(),
            new Object[][] {
                new Object[] {
               P01462_A500DocDesL1Ti, P01462_A487DitNroVolu, P01462_A486DitNroTomo, P01462_A485DitNroEdic, P01462_A489DitValExte, P01462_A483DitAnoEdic
               }
            }
         );
         context.Gx_err = 0;
      }

      private int AV8DocNro ;
      private int AV9DvoNroVolume ;
      private short AV10NroArtigo ;
      private string AV11Texto ;
      private string[] P01462_A500DocDesL1Ti ;
      private string[] P01462_A487DitNroVolu ;
      private string[] P01462_A486DitNroTomo ;
      private string[] P01462_A485DitNroEdic ;
      private string[] P01462_A489DitValExte ;
      private string[] P01462_A483DitAnoEdic ;
      private IDataStoreProvider pr_default ;
   }

   /// <summary>
   /// One issue of a periodical with the title of its document.
   /// </summary>
   public class rabr146__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
           new ForEachCursor(def[0])
       };
      }

      /// <summary>
      /// Static, so it is built once and shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01462;
            prmP01462 = new Object[] {
            new ParDef("AV8DocNro",GXType.Int32,6,0),
            new ParDef("AV9DvoNroVolume",GXType.Int32,6,0)
            };
            // The issue (T0060) is joined to its document (T0008) by an inner join on DocNro. An
            // issue whose document row is missing therefore gives no row, and the text stays "".
            def = new CursorDef[] {
                 new CursorDef("P01462", "SELECT COALESCE(T2.DocDesL1Ti, ''), COALESCE(T1.DitNroVolu, ''), COALESCE(T1.DitNroTomo, ''), COALESCE(T1.DitNroEdic, ''), COALESCE(T1.DitValExte, ''), COALESCE(T1.DitAnoEdic, '') FROM (T0060 T1 INNER JOIN T0008 T2 ON T2.DocNro = T1.DocNro) WHERE T1.DocNro = :AV8DocNro and T1.DvoNroVolu = :AV9DvoNroVolume ORDER BY T1.DocNro, T1.DvoNroVolu ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01462, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Read lengths are 250 for the title, 10 for volume, tome and number, 30 for the
               // period and 4 for the year.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 250);
                  ((string[]) buf[1])[0] = rslt.getString(2, 10);
                  ((string[]) buf[2])[0] = rslt.getString(3, 10);
                  ((string[]) buf[3])[0] = rslt.getString(4, 10);
                  ((string[]) buf[4])[0] = rslt.getString(5, 30);
                  ((string[]) buf[5])[0] = rslt.getString(6, 4);
                  return;
         }
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  // Parameter 1 is the document number and parameter 2 the volume number, the
                  // order of both execute's argument array and prmP01462.
                  stmt.SetParameter(1, (int)parms[0]);
                  stmt.SetParameter(2, (int)parms[1]);
                  return;
         }
      }

   }

}

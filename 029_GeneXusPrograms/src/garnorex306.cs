/*
 * Reorders three parallel arrays of document, issue and article numbers by a text key built for
 * each entry from an ordering code. executePrivate first fills AV19VetValOrdem with keys. Titles
 * come from table T0008 through cursor P00HM2 for whole documents, or through garnorex326 for
 * articles, and codes "B", "C", "D" and "E" prefix a year or a loan or consultation count. The
 * keys are then sorted ascending by an insertion sort whose backward pass lives in S111, and every
 * swap moves all four arrays together. garnorex306__default defines the single cursor and maps its
 * parameter and columns.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class garnorex306 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it owns a new context and its "Default" data store, and IsMain
      /// true lets cleanup close its connections.
      /// </summary>
      public garnorex306( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Shares the caller's context and data store; IsMain false keeps cleanup from closing the
      /// caller's connections.
      /// </summary>
      public garnorex306( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Sorts the first QtdDocRecu entries of the three arrays in place on the caller's array
      /// objects. The count must not exceed the arrays' lengths or 9999, the size of the key array.
      /// A count of zero or less leaves the arrays unchanged.
      /// </summary>
      public void execute( string aP0_ParmTipOrdenacao ,
                           int aP1_QtdDocRecu ,
                           ref int[] aP2_VetDocNro ,
                           ref int[] aP3_VetNroFasciculo ,
                           ref short[] aP4_VetNroArtigo )
      {
         this.AV49ParmTipOrdenacao = aP0_ParmTipOrdenacao;
         this.AV17QtdDocRecu = aP1_QtdDocRecu;
         this.AV12VetDocNro = aP2_VetDocNro;
         this.AV15VetNroFasciculo = aP3_VetNroFasciculo;
         this.AV32VetNroArtigo = aP4_VetNroArtigo;
         initialize();
         executePrivate();
         aP2_VetDocNro=this.AV12VetDocNro;
         aP3_VetNroFasciculo=this.AV15VetNroFasciculo;
         aP4_VetNroArtigo=this.AV32VetNroArtigo;
      }

      /// <summary>
      /// Passes the class field aP4_VetNroArtigo as the article array and returns AV32VetNroArtigo
      /// as it stands after the run.
      /// </summary>
      public short[] executeUdp( string aP0_ParmTipOrdenacao ,
                                 int aP1_QtdDocRecu ,
                                 ref int[] aP2_VetDocNro ,
                                 ref int[] aP3_VetNroFasciculo )
      {
         execute(aP0_ParmTipOrdenacao, aP1_QtdDocRecu, ref aP2_VetDocNro, ref aP3_VetNroFasciculo, ref aP4_VetNroArtigo);
         return AV32VetNroArtigo ;
      }

      /// <summary>
      /// The new instance stores references to the caller's arrays, so the queued sort reorders
      /// those arrays in place on a pool thread after this method returns.
      /// </summary>
      public void executeSubmit( string aP0_ParmTipOrdenacao ,
                                 int aP1_QtdDocRecu ,
                                 ref int[] aP2_VetDocNro ,
                                 ref int[] aP3_VetNroFasciculo ,
                                 ref short[] aP4_VetNroArtigo )
      {
         garnorex306 objpabp306;
         objpabp306 = new garnorex306();
         objpabp306.AV49ParmTipOrdenacao = aP0_ParmTipOrdenacao;
         objpabp306.AV17QtdDocRecu = aP1_QtdDocRecu;
         objpabp306.AV12VetDocNro = aP2_VetDocNro;
         objpabp306.AV15VetNroFasciculo = aP3_VetNroFasciculo;
         objpabp306.AV32VetNroArtigo = aP4_VetNroArtigo;
         objpabp306.context.SetSubmitInitialConfig(context);
         objpabp306.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpabp306);
         aP2_VetDocNro=this.AV12VetDocNro;
         aP3_VetNroFasciculo=this.AV15VetNroFasciculo;
         aP4_VetNroArtigo=this.AV32VetNroArtigo;
      }

      /// <summary>
      /// Thread-pool entry for executeSubmit; an exception is written to the event log under
      /// "Design" instead of escaping the pool thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((garnorex306)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      private void executePrivate( )
      {
         AV37ParTipOrdenacaoConsulta = AV49ParmTipOrdenacao;
         GX_I = 1;
         // Clears all 9999 keys, so an entry whose title is not found keeps an empty key and sorts
         // ahead of the others.
         while ( GX_I <= 9999 )
         {
            AV19VetValOrdem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV16i = 1;
         while ( ( AV16i <= AV17QtdDocRecu ) )
         {
            // Indexes here are 1-based: entry i sits at array position i-1.
            AV9DocNro = AV12VetDocNro[AV16i-1];
            AV11DvoNroVolume = AV15VetNroFasciculo[AV16i-1];
            AV33NroArtigo = AV32VetNroArtigo[AV16i-1];
            if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "D") == 0 )
            {
               new retornaquantidadeemprestimosdodocumento(context ).execute(  AV9DocNro, out  AV46QtdEmprestimos) ;
               // Subtracting from 999999999 gives a larger count a smaller key, so the
               // most-borrowed documents sort first: 37 loans give 999999962 and 5 loans give
               // 999999994.
               AV50QtdParaOrdenacao = (int)(999999999-AV46QtdEmprestimos);
            }
            else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "E") == 0 )
            {
               new retornaquantidadeconsultasdodocumento(context ).execute(  AV9DocNro, out  AV45QtdConsultas) ;
               AV50QtdParaOrdenacao = (int)(999999999-AV45QtdConsultas);
            }
            else
            {
               // Other codes get a count of 0; the count part of the key is used only by "D" and
               // "E".
               AV50QtdParaOrdenacao = 0;
            }
            // A fixed nine-character width keeps the string comparison in numeric order for these
            // counts; 37 loans give "999999962".
            AV47QtdOrdenacaoChr9 = StringUtil.PadL( StringUtil.Str( (decimal)(AV50QtdParaOrdenacao), 9, 0), 9, "0");
            // An issue number of 0 means a whole document, and its title is read from T0008. A
            // non-zero issue number means an article, and its title comes from garnorex326.
            if ( ( AV11DvoNroVolume == 0 ) )
            {
               /* Using cursor P00HM2 */
               pr_default.execute(0, new Object[] {AV9DocNro});
               // Uses only the first row and breaks right after it. If the document is not in
               // T0008, status 101 ends the loop at once and its key stays empty.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A5DocNro = P00HM2_A5DocNro[0];
                  A12DocDesTitu = P00HM2_A12DocDesTitu[0];
                  // Codes "B" and "C" need the year text. pmap092 is called with "GER", "260" and
                  // "c", pmap093 returns this document's content for the result, and
                  // LVCharUtil.GetLineWrap(…, 1, 4) reduces that text to the year.
                  if ( ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "B") == 0 ) || ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "C") == 0 ) )
                  {
                     AV38DicTipMaterial = "GER";
                     new pmap092(context ).execute(  AV38DicTipMaterial,  "260",  "c", out  AV39DicNroSequencia, out  AV40DisNroSequenciaSubcampo) ;
                     new pmap093(context ).execute(  AV9DocNro,  AV39DicNroSequencia,  AV40DisNroSequenciaSubcampo, out  AV41CvdValConteudo) ;
                     AV42DscAnoPublicacao = LVCharUtil.GetLineWrap( AV41CvdValConteudo, 1, 4);
                  }
                  if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "B") == 0 )
                  {
                     // Code "B" uses the year text followed by the upper-cased first 56 title
                     // characters, so entries sort by year ascending and then by title.
                     AV19VetValOrdem[AV16i-1] = StringUtil.Trim( AV42DscAnoPublicacao) + StringUtil.Upper( StringUtil.Substring( A12DocDesTitu, 1, 56));
                  }
                  else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "C") == 0 )
                  {
                     // Code "C" inverts the year so later years come first: 1990 becomes 8009 and
                     // 2005 becomes 7994, and Str keeps it four characters wide.
                     AV43AnoPublicacao = (short)(9999-NumberUtil.Val( AV42DscAnoPublicacao, "."));
                     AV42DscAnoPublicacao = StringUtil.Str( (decimal)(AV43AnoPublicacao), 4, 0);
                     AV19VetValOrdem[AV16i-1] = StringUtil.Trim( AV42DscAnoPublicacao) + StringUtil.Upper( StringUtil.Substring( A12DocDesTitu, 1, 56));
                  }
                  else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "D") == 0 )
                  {
                     // Codes "D" and "E" use the nine-character count followed by 50 title
                     // characters.
                     AV19VetValOrdem[AV16i-1] = AV47QtdOrdenacaoChr9 + StringUtil.Upper( StringUtil.Substring( A12DocDesTitu, 1, 50));
                  }
                  else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "E") == 0 )
                  {
                     AV19VetValOrdem[AV16i-1] = AV47QtdOrdenacaoChr9 + StringUtil.Upper( StringUtil.Substring( A12DocDesTitu, 1, 50));
                  }
                  else
                  {
                     // Any other code, empty included, sorts by the first 60 upper-cased title
                     // characters alone.
                     AV19VetValOrdem[AV16i-1] = StringUtil.Upper( StringUtil.Substring( A12DocDesTitu, 1, 60));
                  }
                  break;
               }
               // Closes cursor 0 so the next entry can reopen it with its own document number.
               pr_default.close(0);
            }
            else
            {
               if ( ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "B") == 0 ) || ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "C") == 0 ) )
               {
                  // For an article, pmap095 returns the year as a number for the document and
                  // issue, and Str formats it four characters wide.
                  new pmap095(context ).execute(  AV9DocNro,  AV11DvoNroVolume, out  AV43AnoPublicacao) ;
                  AV42DscAnoPublicacao = StringUtil.Str( (decimal)(AV43AnoPublicacao), 4, 0);
               }
               // garnorex326 fills the article title and author by ref for this document, issue
               // and article. The title is then passed through garnorex085, and that result forms
               // the key.
               new garnorex326(context ).execute( ref  AV9DocNro, ref  AV11DvoNroVolume, ref  AV33NroArtigo, ref  AV34DscTituloArtigo, ref  AV35NomAutor) ;
               new garnorex085(context ).execute(  AV34DscTituloArtigo, out  AV36DscTituloSemAcento) ;
               if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "B") == 0 )
               {
                  AV19VetValOrdem[AV16i-1] = StringUtil.Trim( AV42DscAnoPublicacao) + StringUtil.Upper( StringUtil.Substring( AV36DscTituloSemAcento, 1, 56));
               }
               else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "C") == 0 )
               {
                  // Same inversion as for whole documents: 1990 becomes 8009.
                  AV43AnoPublicacao = (short)(9999-AV43AnoPublicacao);
                  AV42DscAnoPublicacao = StringUtil.Str( (decimal)(AV43AnoPublicacao), 4, 0);
                  AV19VetValOrdem[AV16i-1] = StringUtil.Trim( AV42DscAnoPublicacao) + StringUtil.Upper( StringUtil.Substring( AV36DscTituloSemAcento, 1, 56));
               }
               else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "D") == 0 )
               {
                  AV19VetValOrdem[AV16i-1] = AV47QtdOrdenacaoChr9 + StringUtil.Upper( StringUtil.Substring( AV36DscTituloSemAcento, 1, 50));
               }
               else if ( StringUtil.StrCmp(AV37ParTipOrdenacaoConsulta, "E") == 0 )
               {
                  AV19VetValOrdem[AV16i-1] = AV47QtdOrdenacaoChr9 + StringUtil.Upper( StringUtil.Substring( AV36DscTituloSemAcento, 1, 50));
               }
               else
               {
                  AV19VetValOrdem[AV16i-1] = StringUtil.Upper( StringUtil.Substring( AV36DscTituloSemAcento, 1, 60));
               }
            }
            AV16i = (int)(AV16i+1);
         }
         // Insertion sort: each entry from the second on is compared with its predecessor, and if
         // its key is smaller the two swap across all four arrays and S111 carries it further
         // back. With keys "B", "C", "A", entry 2 stays in place; entry 3 swaps to give "B", "A",
         // "C", and S111 then swaps positions 1 and 2 to give "A", "B", "C".
         AV16i = 2;
         while ( ( AV16i <= AV17QtdDocRecu ) )
         {
            AV23iAnt = (int)(AV16i-1);
            // Only a strictly smaller key moves, so entries with equal keys keep their input
            // order.
            if ( StringUtil.StrCmp(AV19VetValOrdem[AV16i-1], AV19VetValOrdem[AV23iAnt-1]) < 0 )
            {
               AV24DocNroAux = AV12VetDocNro[AV16i-1];
               AV27NroFasciculoAux = AV15VetNroFasciculo[AV16i-1];
               AV25NroArtigoAux = AV32VetNroArtigo[AV16i-1];
               AV30ValOrdemAux = AV19VetValOrdem[AV16i-1];
               AV12VetDocNro[AV16i-1] = AV12VetDocNro[AV23iAnt-1];
               AV15VetNroFasciculo[AV16i-1] = AV15VetNroFasciculo[AV23iAnt-1];
               AV32VetNroArtigo[AV16i-1] = AV32VetNroArtigo[AV23iAnt-1];
               AV19VetValOrdem[AV16i-1] = AV19VetValOrdem[AV23iAnt-1];
               AV12VetDocNro[AV23iAnt-1] = AV24DocNroAux;
               AV15VetNroFasciculo[AV23iAnt-1] = AV27NroFasciculoAux;
               AV32VetNroArtigo[AV23iAnt-1] = AV25NroArtigoAux;
               AV19VetValOrdem[AV23iAnt-1] = AV30ValOrdemAux;
               /* Execute user subroutine: 'COMPARAITENS' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  return;
               }
            }
            AV16i = (int)(AV16i+1);
         }
         cleanup();
      }

      /// <summary>
      /// Starts at the position the entry just moved into and swaps it backward while its key is
      /// smaller than its predecessor's. At the first key that is not smaller it sets g to 2, so
      /// the decrement to 1 ends the loop.
      /// </summary>
      protected void S111( )
      {
         /* 'COMPARAITENS' Routine */
         if ( AV23iAnt >= 2 )
         {
            AV28g = AV23iAnt;
            while ( AV28g >= 2 )
            {
               AV29gAnt = (int)(AV28g-1);
               if ( StringUtil.StrCmp(AV19VetValOrdem[AV28g-1], AV19VetValOrdem[AV29gAnt-1]) < 0 )
               {
                  AV24DocNroAux = AV12VetDocNro[AV28g-1];
                  AV27NroFasciculoAux = AV15VetNroFasciculo[AV28g-1];
                  AV25NroArtigoAux = AV32VetNroArtigo[AV28g-1];
                  AV30ValOrdemAux = AV19VetValOrdem[AV28g-1];
                  AV12VetDocNro[AV28g-1] = AV12VetDocNro[AV29gAnt-1];
                  AV15VetNroFasciculo[AV28g-1] = AV15VetNroFasciculo[AV29gAnt-1];
                  AV32VetNroArtigo[AV28g-1] = AV32VetNroArtigo[AV29gAnt-1];
                  AV19VetValOrdem[AV28g-1] = AV19VetValOrdem[AV29gAnt-1];
                  AV12VetDocNro[AV29gAnt-1] = AV24DocNroAux;
                  AV15VetNroFasciculo[AV29gAnt-1] = AV27NroFasciculoAux;
                  AV32VetNroArtigo[AV29gAnt-1] = AV25NroArtigoAux;
                  AV19VetValOrdem[AV29gAnt-1] = AV30ValOrdemAux;
               }
               else
               {
                  AV28g = 2;
               }
               AV28g = (int)(AV28g+-1);
            }
         }
      }

      /// <summary>
      /// Ends every path of executePrivate. Connections are closed only for the standalone
      /// instance, and then exitApplication ends the run.
      /// </summary>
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

      /// <summary>
      /// Allocates the 9999-entry key array and the one-row cursor buffers. It runs after the
      /// inputs are set and does not touch the three input arrays.
      /// </summary>
      public override void initialize( )
      {
         AV37ParTipOrdenacaoConsulta = "";
         AV19VetValOrdem = new string [9999] ;
         GX_I = 1;
         while ( GX_I <= 9999 )
         {
            AV19VetValOrdem[GX_I-1] = "";
            GX_I = (int)(GX_I+1);
         }
         AV47QtdOrdenacaoChr9 = "";
         scmdbuf = "";
         P00HM2_A5DocNro = new int[1] ;
         P00HM2_A12DocDesTitu = new string[] {""} ;
         A12DocDesTitu = "";
         AV38DicTipMaterial = "";
         AV41CvdValConteudo = "";
         AV42DscAnoPublicacao = "";
         AV34DscTituloArtigo = "";
         AV35NomAutor = "";
         AV36DscTituloSemAcento = "";
         AV30ValOrdemAux = "";
         // The buffer order here matches buf[0] and buf[1] in getResults, so index 0 of each
         // buffer receives the document number and title of the current row.
         pr_default = new DataStoreProvider(context, new garnorex306__default(),
            new Object[][] {
                new Object[] {
               P00HM2_A5DocNro, P00HM2_A12DocDesTitu
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int AV16i ;
      private int AV17QtdDocRecu ;
      private int[] AV12VetDocNro ;
      private int[] AV15VetNroFasciculo ;
      private int GX_I ;
      private int AV9DocNro ;
      private int AV11DvoNroVolume ;
      private short AV39DicNroSequencia ;
      private short AV40DisNroSequenciaSubcampo ;
      private int AV46QtdEmprestimos ;
      private int AV50QtdParaOrdenacao ;
      private int AV45QtdConsultas ;
      private int A5DocNro ;
      private int AV23iAnt ;
      private int AV24DocNroAux ;
      private int AV27NroFasciculoAux ;
      private int AV28g ;
      private int AV29gAnt ;
      private short[] AV32VetNroArtigo ;
      private short AV33NroArtigo ;
      private short AV25NroArtigoAux ;
      private short AV43AnoPublicacao ;
      private string AV49ParmTipOrdenacao ;
      private string AV37ParTipOrdenacaoConsulta ;
      private string scmdbuf ;
      private string A12DocDesTitu ;
      private string AV38DicTipMaterial ;
      private string AV41CvdValConteudo ;
      private string AV42DscAnoPublicacao ;
      private string AV34DscTituloArtigo ;
      private string AV35NomAutor ;
      private string AV36DscTituloSemAcento ;
      private string AV30ValOrdemAux ;
      private string AV47QtdOrdenacaoChr9 ;
      private bool returnInSub ;
      private GeneXus.Data.IGxDataStore dsDefault ;
      private string[] AV19VetValOrdem ;
      private int[] aP2_VetDocNro ;
      private int[] aP3_VetNroFasciculo ;
      private short[] aP4_VetNroArtigo ;
      private IDataStoreProvider pr_default ;
      private int[] P00HM2_A5DocNro ;
      private string[] P00HM2_A12DocDesTitu ;
   }

   /// <summary>
   /// Describes cursor P00HM2 to the data-store layer: its SQL, its single Int32 parameter and how
   /// its columns fill the buffers.
   /// </summary>
   public class garnorex306__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         // Index 0 of this array is the cursor 0 that executePrivate passes to execute and close.
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so all instances share it; it is built by the first call that finds it null.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00HM2;
            prmP00HM2 = new Object[] {
            new Object[] {"AV9DocNro",GXType.Int32,6,0}
            };
            // Selects the number and title of a single document by its number.
            def = new CursorDef[] {
                new CursorDef("P00HM2", "SELECT DocNro, DocDesTitu FROM T0008 WHERE DocNro = :AV9DocNro ORDER BY DocNro ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00HM2, 1,GxCacheFrequency.OFF ,true,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 2, the title, is read with length 58, and the keys take 50 to 60
               // characters from the start of it.
               case 0 :
                  ((int[]) buf[0])[0] = rslt.getInt(1);
                  ((string[]) buf[1])[0] = rslt.getString(2, 58);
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
                  // Binds the document number to :AV9DocNro, the cursor's only parameter.
                  stmt.SetParameter(1, (int)parms[0]);
                  return;
         }
      }

   }

}

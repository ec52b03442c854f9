/*
 * Builds a one-line label that identifies an item from its number, copy number, volume, tome,
 * extent, edition year and edition number, and returns it through the by-reference IdItem
 * parameter. There are three entry points. execute runs synchronously, executeUdp wraps it, and
 * executeSubmit queues the work on a fresh instance. Each one copies the parameters into AV
 * fields, calls initialize and then executePrivate, which builds the label and always ends in
 * cleanup. With IndModoPublicacao "N", parts are joined by spaces only. In any other mode, S111
 * and the IndJaTemConteudo flag that initialize clears place commas between the year, volume,
 * number and period parts.
 */
namespace GeneXus.Programs {
   using System;
   using GeneXus.Application;
   using GeneXus.Data.NTier;
   using GeneXus.Utils;
   using GeneXus.Web;
   using GeneXus.Encryption;
   using GeneXus.Http.Client;
   using GeneXus.Http;
   using GeneXus.Procedure;
   using GeneXus.XML;
   using GeneXus.Search;
   using GeneXus.Storage;
   public class garnorex275 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: it creates its own context and loads the data stores. IsMain true
      /// makes cleanup close that context's connections.
      /// </summary>
      public garnorex275( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Nested entry point that shares the caller's context. IsMain false keeps cleanup from
      /// closing connections the caller still owns.
      /// </summary>
      public garnorex275( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void release( )
      {
      }

      /// <summary>
      /// Copies every argument in, builds the label, then copies every field back so the ref
      /// parameters carry the results. executePrivate changes only AV9IdItem, so the other
      /// parameters return as given.
      /// </summary>
      public void execute( ref int aP0_NroItem ,
                           ref short aP1_NroExemplar ,
                           ref string aP2_NroVolume ,
                           ref string aP3_NroTomo ,
                           ref string aP4_ValExtensao ,
                           ref string aP5_AnoEdicao ,
                           ref string aP6_NroEdicao ,
                           ref string aP7_IndModoPublicacao ,
                           ref string aP8_IdItem ,
                           ref string aP9_IndImprimeNroItem ,
                           ref string aP10_IndImprimePeriodo )
      {
         this.AV14NroItem = aP0_NroItem;
         this.AV13NroExemplar = aP1_NroExemplar;
         this.AV16NroVolume = aP2_NroVolume;
         this.AV15NroTomo = aP3_NroTomo;
         this.AV17ValExtensao = aP4_ValExtensao;
         this.AV8AnoEdicao = aP5_AnoEdicao;
         this.AV12NroEdicao = aP6_NroEdicao;
         this.AV11IndModoPublicacao = aP7_IndModoPublicacao;
         this.AV9IdItem = aP8_IdItem;
         this.AV10IndImprimeNroItem = aP9_IndImprimeNroItem;
         this.AV18IndImprimePeriodo = aP10_IndImprimePeriodo;
         initialize();
         executePrivate();
         aP0_NroItem=this.AV14NroItem;
         aP1_NroExemplar=this.AV13NroExemplar;
         aP2_NroVolume=this.AV16NroVolume;
         aP3_NroTomo=this.AV15NroTomo;
         aP4_ValExtensao=this.AV17ValExtensao;
         aP5_AnoEdicao=this.AV8AnoEdicao;
         aP6_NroEdicao=this.AV12NroEdicao;
         aP7_IndModoPublicacao=this.AV11IndModoPublicacao;
         aP8_IdItem=this.AV9IdItem;
         aP9_IndImprimeNroItem=this.AV10IndImprimeNroItem;
         aP10_IndImprimePeriodo=this.AV18IndImprimePeriodo;
      }

      /// <summary>
      /// Function-style wrapper that returns the period flag's final value. The built label comes
      /// back through aP8_IdItem.
      /// </summary>
      public string executeUdp( ref int aP0_NroItem ,
                                ref short aP1_NroExemplar ,
                                ref string aP2_NroVolume ,
                                ref string aP3_NroTomo ,
                                ref string aP4_ValExtensao ,
                                ref string aP5_AnoEdicao ,
                                ref string aP6_NroEdicao ,
                                ref string aP7_IndModoPublicacao ,
                                ref string aP8_IdItem ,
                                ref string aP9_IndImprimeNroItem )
      {
         execute(ref aP0_NroItem, ref aP1_NroExemplar, ref aP2_NroVolume, ref aP3_NroTomo, ref aP4_ValExtensao, ref aP5_AnoEdicao, ref aP6_NroEdicao, ref aP7_IndModoPublicacao, ref aP8_IdItem, ref aP9_IndImprimeNroItem, ref aP10_IndImprimePeriodo);
         return AV18IndImprimePeriodo ;
      }

      /// <summary>
      /// Runs the build in the background on a new instance whose context is configured from this
      /// one. The ref parameters are copied back before the work is queued, so the caller gets its
      /// inputs unchanged and never the built label.
      /// </summary>
      public void executeSubmit( ref int aP0_NroItem ,
                                 ref short aP1_NroExemplar ,
                                 ref string aP2_NroVolume ,
                                 ref string aP3_NroTomo ,
                                 ref string aP4_ValExtensao ,
                                 ref string aP5_AnoEdicao ,
                                 ref string aP6_NroEdicao ,
                                 ref string aP7_IndModoPublicacao ,
                                 ref string aP8_IdItem ,
                                 ref string aP9_IndImprimeNroItem ,
                                 ref string aP10_IndImprimePeriodo )
      {
         garnorex275 objpabp275;
         objpabp275 = new garnorex275();
         objpabp275.AV14NroItem = aP0_NroItem;
         objpabp275.AV13NroExemplar = aP1_NroExemplar;
         objpabp275.AV16NroVolume = aP2_NroVolume;
         objpabp275.AV15NroTomo = aP3_NroTomo;
         objpabp275.AV17ValExtensao = aP4_ValExtensao;
         objpabp275.AV8AnoEdicao = aP5_AnoEdicao;
         objpabp275.AV12NroEdicao = aP6_NroEdicao;
         objpabp275.AV11IndModoPublicacao = aP7_IndModoPublicacao;
         objpabp275.AV9IdItem = aP8_IdItem;
         objpabp275.AV10IndImprimeNroItem = aP9_IndImprimeNroItem;
         objpabp275.AV18IndImprimePeriodo = aP10_IndImprimePeriodo;
         objpabp275.context.SetSubmitInitialConfig(context);
         objpabp275.initialize();
         aP0_NroItem=objpabp275.AV14NroItem;
         aP1_NroExemplar=objpabp275.AV13NroExemplar;
         aP2_NroVolume=objpabp275.AV16NroVolume;
         aP3_NroTomo=objpabp275.AV15NroTomo;
         aP4_ValExtensao=objpabp275.AV17ValExtensao;
         aP5_AnoEdicao=objpabp275.AV8AnoEdicao;
         aP6_NroEdicao=objpabp275.AV12NroEdicao;
         aP7_IndModoPublicacao=objpabp275.AV11IndModoPublicacao;
         aP8_IdItem=objpabp275.AV9IdItem;
         aP9_IndImprimeNroItem=objpabp275.AV10IndImprimeNroItem;
         aP10_IndImprimePeriodo=objpabp275.AV18IndImprimePeriodo;
         // Runs executePrivateCatch on a pool thread, with the submitting thread's culture carried
         // over by PropagateCulture.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpabp275);
      }

      /// <summary>
      /// Pool-thread body: any exception from the build is written to the event log under "Design"
      /// instead of escaping the thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((garnorex275)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Discards any IdItem value the caller passed in; every later step appends to this field.
         AV9IdItem = "";
         if ( StringUtil.StrCmp(AV10IndImprimeNroItem, "S") == 0 )
         {
            // Str pads the number to a width of 6 and Trim removes the padding, so NroItem 12
            // gives "Item 12:".
            AV9IdItem = "Item " + StringUtil.Trim( StringUtil.Str( (decimal)(AV14NroItem), 6, 0)) + ":";
         }
         // In mode "N" each present part is appended after a single space, with no commas. Strings
         // that are blank or all spaces count as absent because of the RTrim before the emptiness
         // test.
         if ( StringUtil.StrCmp(AV11IndModoPublicacao, "N") == 0 )
         {
            // Any nonzero copy number is printed here, while the other mode prints it only when it
            // is positive.
            if ( 0 != AV13NroExemplar )
            {
               // The accumulated text is trimmed first, so appending to an empty label leaves a
               // leading space, e.g. " ex.2". The final Trim removes it.
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV13NroExemplar), 4, 0));
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NroVolume)) )
            {
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " v." + StringUtil.Trim( AV16NroVolume);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV15NroTomo)) )
            {
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " tomo " + StringUtil.Trim( AV15NroTomo);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ValExtensao)) )
            {
               // The extent text is appended after a single space, with no prefix word.
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " " + StringUtil.Trim( AV17ValExtensao);
            }
         }
         else
         {
            // The copy number sits outside the comma flag, so no comma ever follows it: ex.2 and
            // then year 2020 give "ex.2 ano 2020".
            if ( AV13NroExemplar > 0 )
            {
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " ex." + StringUtil.Trim( StringUtil.Str( (decimal)(AV13NroExemplar), 4, 0));
            }
            // Reset before the comma-separated parts so that the first of them gets no comma.
            AV19IndJaTemConteudo = "N";
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV8AnoEdicao)) )
            {
               /* Execute user subroutine: 'VERIFICA_PREENCHIMENTO_PONTUACAO' */
               S111 ();
               // returnInSub is checked after each S111 call. When it is set, the build stops
               // early and cleanup still runs.
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " ano " + StringUtil.Trim( AV8AnoEdicao);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV16NroVolume)) )
            {
               /* Execute user subroutine: 'VERIFICA_PREENCHIMENTO_PONTUACAO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Example: item 12 printed, copy 2, year "2020", volume "3", number "5". The label
               // grows to "Item 12: ex.2 ano 2020", then S111 adds "," and this line gives "Item
               // 12: ex.2 ano 2020, v.3". The number step then adds ", n.5".
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " v." + StringUtil.Trim( AV16NroVolume);
            }
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12NroEdicao)) )
            {
               /* Execute user subroutine: 'VERIFICA_PREENCHIMENTO_PONTUACAO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               AV9IdItem = StringUtil.Trim( AV9IdItem) + " n." + StringUtil.Trim( AV12NroEdicao);
            }
            // Outside mode "N", the extent is printed only when the period flag is "S".
            if ( StringUtil.StrCmp(AV18IndImprimePeriodo, "S") == 0 )
            {
               /* Execute user subroutine: 'VERIFICA_PREENCHIMENTO_PONTUACAO' */
               S111 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV17ValExtensao)) )
               {
                  AV9IdItem = StringUtil.Trim( AV9IdItem) + " " + StringUtil.Trim( AV17ValExtensao);
               }
            }
         }
         // Removes the leading space left when the first appended part met an empty label, along
         // with any blanks at either end.
         AV9IdItem = StringUtil.Trim( AV9IdItem);
         cleanup();
      }

      /// <summary>
      /// Comma separator: appends "," to the trimmed label only if an earlier comma-eligible part
      /// was written, then records that one has been. The caller supplies the following space, so
      /// parts read ", v.3".
      /// </summary>
      protected void S111( )
      {
         /* 'VERIFICA_PREENCHIMENTO_PONTUACAO' Routine */
         if ( StringUtil.StrCmp(AV19IndJaTemConteudo, "S") == 0 )
         {
            AV9IdItem = StringUtil.Trim( AV9IdItem) + ",";
         }
         AV19IndJaTemConteudo = "S";
      }

      /// <summary>
      /// Closes open cursors, closes connections only for a standalone instance, then ends through
      /// exitApplication. Every path out of executePrivate passes through here.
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
      /// Clears the comma flag and the error code. It must run before executePrivate, and every
      /// entry point calls it first.
      /// </summary>
      public override void initialize( )
      {
         AV19IndJaTemConteudo = "";
         context.Gx_err = 0;
      }

      private short AV13NroExemplar ;
      private int AV14NroItem ;
      private string AV16NroVolume ;
      private string AV15NroTomo ;
      private string AV17ValExtensao ;
      private string AV8AnoEdicao ;
      private string AV12NroEdicao ;
      private string AV11IndModoPublicacao ;
      private string AV9IdItem ;
      private string AV10IndImprimeNroItem ;
      private string AV18IndImprimePeriodo ;
      private string AV19IndJaTemConteudo ;
      private bool returnInSub ;
      private int aP0_NroItem ;
      private short aP1_NroExemplar ;
      private string aP2_NroVolume ;
      private string aP3_NroTomo ;
      private string aP4_ValExtensao ;
      private string aP5_AnoEdicao ;
      private string aP6_NroEdicao ;
      private string aP7_IndModoPublicacao ;
      private string aP8_IdItem ;
      private string aP9_IndImprimeNroItem ;
      private string aP10_IndImprimePeriodo ;
   }

}

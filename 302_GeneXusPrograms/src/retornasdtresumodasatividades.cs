/*
 * Builds a summary of library activity for a date range and stores it as JSON in the web session.
 * executePrivate runs a fixed sequence of cursors through pr_default: acquisitions; withdrawals,
 * returns, renewals and reservations; fines generated, paid off and forgiven; consultations; and
 * new and renewed readers per user type. Before each call to S111 it fills the shared fields
 * AV11Origem, AV20Tipo, AV15Quantidade and AV21Valor. S111 folds those four values into the
 * AV19SdtRolResumoDasAtividades collection, keyed by origin plus type. initialize must run before
 * executePrivate, because it creates the collection, the session handle and the row buffers that
 * every cursor fills.
 */
using System;
using System.Threading;
using GeneXus;
using GeneXus.Application;
using GeneXus.Attributes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class retornasdtresumodasatividades : GXProcedure
   {
      /// <summary>
      /// Standalone entry point. It builds its own context and loads the data stores, and it sets
      /// IsMain so that cleanup closes the connections this instance opened.
      /// </summary>
      public retornasdtresumodasatividades( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Used when called from another program. It shares the caller's context and leaves IsMain
      /// false, so cleanup does not close connections the caller still owns.
      /// </summary>
      public retornasdtresumodasatividades( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

     /// <summary>
     /// Runs synchronously on the current thread. The parameters are stored first and initialize
     /// runs next, because executePrivate reads both the parameter fields and the buffers and
     /// pr_default that initialize creates.
     /// </summary>
     public void execute( short aP0_ParmCodUnidadeDepositaria ,
                          DateTime aP1_ParmDatInicial ,
                          DateTime aP2_ParmDatFinal )
      {
         this.AV12ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         this.AV14ParmDatInicial = aP1_ParmDatInicial;
         this.AV13ParmDatFinal = aP2_ParmDatFinal;
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Returns at once and does the work on a thread-pool thread. The work runs on a separate
      /// instance with its own context, so the summary it stores goes to that context's session
      /// rather than to this one.
      /// </summary>
      public void executeSubmit( short aP0_ParmCodUnidadeDepositaria ,
                                 DateTime aP1_ParmDatInicial ,
                                 DateTime aP2_ParmDatFinal )
      {
         retornasdtresumodasatividades objretornasdtresumodasatividades;
         objretornasdtresumodasatividades = new retornasdtresumodasatividades();
         objretornasdtresumodasatividades.AV12ParmCodUnidadeDepositaria = aP0_ParmCodUnidadeDepositaria;
         objretornasdtresumodasatividades.AV14ParmDatInicial = aP1_ParmDatInicial;
         objretornasdtresumodasatividades.AV13ParmDatFinal = aP2_ParmDatFinal;
         // Applies the submitting context to the new instance's context before initialize.
         // initialize then obtains the session and the data store provider from that context.
         objretornasdtresumodasatividades.context.SetSubmitInitialConfig(context);
         objretornasdtresumodasatividades.initialize();
         // executePrivateCatch belongs to this instance, but it is handed the new object as
         // stateInfo. It therefore runs executePrivate on the new object and its fields.
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objretornasdtresumodasatividades);
      }

      /// <summary>
      /// The exception is written to the event log and not rethrown, since an exception left
      /// unhandled on a pool thread would end the whole process.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((retornasdtresumodasatividades)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         /* Using cursor P01G42 */
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A16UndCod ,
                                              A30DvoDatCada ,
                                              AV14ParmDatInicial ,
                                              AV13ParmDatFinal } ,
                                              new int[]{
                                              2, 2, 8, 8, 8
                                              }
         });
         // Cursor 0 is called with the dates first and the unit code last. The rows are read one
         // at a time until the status becomes 101, and each row adds one acquisition.
         pr_default.execute(0, new Object[] {AV14ParmDatInicial, AV13ParmDatFinal, AV12ParmCodUnidadeDepositaria});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A5DocNro = P01G42_A5DocNro[0];
            A1TidCod = P01G42_A1TidCod[0];
            A17DoeNroSequ = P01G42_A17DoeNroSequ[0];
            A30DvoDatCada = P01G42_A30DvoDatCada[0];
            A16UndCod = P01G42_A16UndCod[0];
            A942TidDes = P01G42_A942TidDes[0];
            A403DoeValor = P01G42_A403DoeValor[0];
            A22DvoNroVolu = P01G42_A22DvoNroVolu[0];
            A23DvoNroTomo = P01G42_A23DvoNroTomo[0];
            A1TidCod = P01G42_A1TidCod[0];
            A942TidDes = P01G42_A942TidDes[0];
            A403DoeValor = P01G42_A403DoeValor[0];
            // Each document row counts as one unit plus its value, under its trimmed type
            // description. For example, two rows with type "Livro " and values 10 and 15 merge in
            // S111 into one entry with Quantidade 2 and Valor 25.
            AV11Origem = "Aquisições";
            AV20Tipo = StringUtil.Trim( A942TidDes);
            AV15Quantidade = 1;
            AV21Valor = A403DoeValor;
            S111 ();
            // On this exit path cursor 0 is still open, so it is closed before cleanup. The later
            // exits inside the circulation and fines blocks have no open cursor to close.
            if ( returnInSub )
            {
               pr_default.close(0);
               cleanup();
               if (true) return;
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The date parameters become timestamps that cover whole days: the start day at 00:00:00
         // and the end day at 23:59:59. Cursors 1, 2, 3 and 6 use these timestamps; cursors 4, 5,
         // 7 and 8 take the plain dates instead.
         AV9DthInicial = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV14ParmDatInicial)), (short)(DateTimeUtil.Month( AV14ParmDatInicial)), (short)(DateTimeUtil.Day( AV14ParmDatInicial)), 0, 0, 0);
         AV8DthFinal = context.localUtil.YMDHMSToT( (short)(DateTimeUtil.Year( AV13ParmDatFinal)), (short)(DateTimeUtil.Month( AV13ParmDatFinal)), (short)(DateTimeUtil.Day( AV13ParmDatFinal)), 23, 59, 59);
         // The count is reset before each aggregate cursor. Each result is added to the field, so
         // after the addition the field holds exactly that cursor's result and nothing left over
         // from the previous category.
         AV15Quantidade = 0;
         /* Using cursor P01G43 */
         pr_default.dynParam(1, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A16UndCod ,
                                              AV9DthInicial ,
                                              AV8DthFinal } ,
                                              new int[]{
                                              2, 2, 8, 8
                                              }
         });
         pr_default.execute(1, new Object[] {AV9DthInicial, AV8DthFinal, AV12ParmCodUnidadeDepositaria});
         // Only row 0 of the buffer is read and readNext is never called, so this cursor returns a
         // single row holding an aggregate.
         cV15Quantidade = P01G43_AV15Quantidade[0];
         pr_default.close(1);
         AV15Quantidade = (int)(AV15Quantidade+cV15Quantidade);
         // A category is added only when its count is positive. Categories with zero activity do
         // not appear in the JSON at all.
         if ( AV15Quantidade > 0 )
         {
            AV11Origem = "Circulação";
            AV20Tipo = "Retiradas";
            // Valor is zeroed so that S111 adds nothing to the value of a circulation entry. A
            // value left from an acquisition would otherwise be added to it.
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV15Quantidade = 0;
         /* Using cursor P01G44 */
         pr_default.dynParam(2, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A16UndCod ,
                                              AV9DthInicial ,
                                              AV8DthFinal } ,
                                              new int[]{
                                              2, 2, 8, 8
                                              }
         });
         pr_default.execute(2, new Object[] {AV9DthInicial, AV8DthFinal, AV12ParmCodUnidadeDepositaria});
         cV15Quantidade = P01G44_AV15Quantidade[0];
         pr_default.close(2);
         AV15Quantidade = (int)(AV15Quantidade+cV15Quantidade);
         if ( AV15Quantidade > 0 )
         {
            AV11Origem = "Circulação";
            AV20Tipo = "Devoluções";
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV15Quantidade = 0;
         /* Using cursor P01G45 */
         pr_default.dynParam(3, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A16UndCod ,
                                              AV9DthInicial ,
                                              AV8DthFinal } ,
                                              new int[]{
                                              2, 2, 8, 8
                                              }
         });
         pr_default.execute(3, new Object[] {AV9DthInicial, AV8DthFinal, AV12ParmCodUnidadeDepositaria});
         cV15Quantidade = P01G45_AV15Quantidade[0];
         pr_default.close(3);
         AV15Quantidade = (int)(AV15Quantidade+cV15Quantidade);
         if ( AV15Quantidade > 0 )
         {
            AV11Origem = "Circulação";
            AV20Tipo = "Renovações";
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV15Quantidade = 0;
         /* Using cursor P01G46 */
         pr_default.dynParam(4, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A855ResCodUnid ,
                                              AV14ParmDatInicial ,
                                              AV13ParmDatFinal } ,
                                              new int[]{
                                              2, 2, 8, 8
                                              }
         });
         // Reservations are queried with the plain date parameters, not with the whole-day
         // timestamps used by the three cursors before it.
         pr_default.execute(4, new Object[] {AV14ParmDatInicial, AV13ParmDatFinal, AV12ParmCodUnidadeDepositaria});
         cV15Quantidade = P01G46_AV15Quantidade[0];
         pr_default.close(4);
         AV15Quantidade = (int)(AV15Quantidade+cV15Quantidade);
         if ( AV15Quantidade > 0 )
         {
            AV11Origem = "Circulação";
            AV20Tipo = "Reservas";
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV15Quantidade = 0;
         AV21Valor = 0;
         /* Using cursor P01G47 */
         pr_default.dynParam(5, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A441CrcCodUnid ,
                                              AV14ParmDatInicial ,
                                              AV13ParmDatFinal } ,
                                              new int[]{
                                              2, 2, 8, 8
                                              }
         });
         pr_default.execute(5, new Object[] {AV14ParmDatInicial, AV13ParmDatFinal, AV12ParmCodUnidadeDepositaria});
         // One row gives both the count of generated fines and the sum of their received values.
         // If the count is zero, the entry is skipped even when the value is not zero.
         cV15Quantidade = P01G47_AV15Quantidade[0];
         c447CrcValRece = P01G47_A447CrcValRece[0];
         pr_default.close(5);
         AV15Quantidade = (int)(AV15Quantidade+cV15Quantidade);
         AV21Valor = (decimal)(AV21Valor+c447CrcValRece);
         if ( AV15Quantidade > 0 )
         {
            AV11Origem = "Multas";
            AV20Tipo = "Geradas";
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         // The paid-off and forgiven totals come from a single row of cursor 6. Each total becomes
         // an entry only when it is greater than zero.
         AV22ValorBaixadas = 0;
         AV23ValorPerdoadas = 0;
         /* Using cursor P01G48 */
         pr_default.dynParam(6, new Object[]{ new Object[]{
                                              AV12ParmCodUnidadeDepositaria ,
                                              A143CrbCodUnid ,
                                              AV9DthInicial ,
                                              AV8DthFinal } ,
                                              new int[]{
                                              2, 2, 10, 8, 8
                                              }
         });
         pr_default.execute(6, new Object[] {AV9DthInicial, AV8DthFinal, AV12ParmCodUnidadeDepositaria});
         c436CrbValBaix = P01G48_A436CrbValBaix[0];
         n436CrbValBaix = P01G48_n436CrbValBaix[0];
         c437CrbValDedu = P01G48_A437CrbValDedu[0];
         n437CrbValDedu = P01G48_n437CrbValDedu[0];
         pr_default.close(6);
         AV22ValorBaixadas = (decimal)(AV22ValorBaixadas+c436CrbValBaix);
         AV23ValorPerdoadas = (decimal)(AV23ValorPerdoadas+c437CrbValDedu);
         if ( AV22ValorBaixadas > Convert.ToDecimal( 0 ) )
         {
            AV11Origem = "Multas";
            AV20Tipo = "Baixadas";
            // These fine entries carry only a value. Quantidade is set to 0 so that S111 adds no
            // count.
            AV15Quantidade = 0;
            AV21Valor = AV22ValorBaixadas;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV23ValorPerdoadas > Convert.ToDecimal( 0 ) )
         {
            AV11Origem = "Multas";
            AV20Tipo = "Perdoadas";
            AV15Quantidade = 0;
            AV21Valor = AV23ValorPerdoadas;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         AV16QuantidadeLeitor = 0;
         AV17QuantidadeMesa = 0;
         /* Using cursor P01G49 */
         pr_default.execute(7, new Object[] {AV14ParmDatInicial, AV13ParmDatFinal});
         cV16QuantidadeLeitor = P01G49_AV16QuantidadeLeitor[0];
         pr_default.close(7);
         AV16QuantidadeLeitor = (int)(AV16QuantidadeLeitor+cV16QuantidadeLeitor);
         /* Using cursor P01G410 */
         pr_default.execute(8, new Object[] {AV14ParmDatInicial, AV13ParmDatFinal});
         cV17QuantidadeMesa = P01G410_AV17QuantidadeMesa[0];
         pr_default.close(8);
         AV17QuantidadeMesa = (int)(AV17QuantidadeMesa+cV17QuantidadeMesa);
         // Reader and table consultations are separate entries under the origin "Consulta". Each
         // is added only when its own count is positive.
         if ( AV16QuantidadeLeitor > 0 )
         {
            AV11Origem = "Consulta";
            AV20Tipo = "Leitor";
            AV15Quantidade = AV16QuantidadeLeitor;
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         if ( AV17QuantidadeMesa > 0 )
         {
            AV11Origem = "Consulta";
            AV20Tipo = "Na mesa";
            AV15Quantidade = AV17QuantidadeMesa;
            AV21Valor = 0;
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         /* Using cursor P01G411 */
         pr_default.execute(9);
         // Cursor 9 goes through the user types. For each type, nested cursor 10 reads that type's
         // users with the type code and unit code, and the per-type counters are reset first so
         // the counts do not carry over between types.
         while ( (pr_default.getStatus(9) != 101) )
         {
            A51TiuCod = P01G411_A51TiuCod[0];
            A956TiuDes = P01G411_A956TiuDes[0];
            AV25QtdNovosLeitores = 0;
            AV26QtdRenovacaoLeitores = 0;
            /* Using cursor P01G412 */
            pr_default.dynParam(10, new Object[]{ new Object[]{
                                                 AV12ParmCodUnidadeDepositaria ,
                                                 A53SetCod ,
                                                 A51TiuCod } ,
                                                 new int[]{
                                                 2, 3, 10, 7
                                                 }
            });
            // Cursor 10 is opened and closed once per outer row, while cursor 9 stays open for the
            // whole outer loop.
            pr_default.execute(10, new Object[] {A51TiuCod, AV12ParmCodUnidadeDepositaria});
            while ( (pr_default.getStatus(10) != 101) )
            {
               A53SetCod = P01G412_A53SetCod[0];
               n53SetCod = P01G412_n53SetCod[0];
               A991UsbDatCada = P01G412_A991UsbDatCada[0];
               A993UsbDatReno = P01G412_A993UsbDatReno[0];
               A52UsbCod = P01G412_A52UsbCod[0];
               // Both range checks include the end points and run independently. A user whose
               // registration date and renewal date both fall inside the range adds one to each
               // counter.
               if ( ( A991UsbDatCada >= AV14ParmDatInicial ) && ( A991UsbDatCada <= AV13ParmDatFinal ) )
               {
                  AV25QtdNovosLeitores = (int)(AV25QtdNovosLeitores+1);
               }
               if ( ( A993UsbDatReno >= AV14ParmDatInicial ) && ( A993UsbDatReno <= AV13ParmDatFinal ) )
               {
                  AV26QtdRenovacaoLeitores = (int)(AV26QtdRenovacaoLeitores+1);
               }
               pr_default.readNext(10);
            }
            pr_default.close(10);
            // If either counter is positive, both entries are written, so one of them may carry
            // Quantidade 0. For example, 3 new users and 0 renewals give "Novos Leitores" with 3
            // and "Renovacao cadastro" with 0 for that type.
            if ( ( AV25QtdNovosLeitores > 0 ) || ( AV26QtdRenovacaoLeitores > 0 ) )
            {
               AV11Origem = "Novos Leitores";
               AV20Tipo = A956TiuDes;
               AV15Quantidade = AV25QtdNovosLeitores;
               AV21Valor = 0;
               S111 ();
               if ( returnInSub )
               {
                  // Cursor 9 is still open inside its loop, so it is closed here before cleanup.
                  // Cursor 10 was already closed above.
                  pr_default.close(9);
                  cleanup();
                  if (true) return;
               }
               AV11Origem = "Renovacao cadastro";
               AV20Tipo = A956TiuDes;
               AV15Quantidade = AV26QtdRenovacaoLeitores;
               AV21Valor = 0;
               S111 ();
               if ( returnInSub )
               {
                  pr_default.close(9);
                  cleanup();
                  if (true) return;
               }
            }
            pr_default.readNext(9);
         }
         pr_default.close(9);
         // The collection's only output is this JSON string, stored under the session key
         // "SdtResumoDasAtividades" and trimmed. It is written only when the procedure ends
         // without an early return.
         AV24WebSession.Set("SdtResumoDasAtividades", StringUtil.Trim( AV19SdtRolResumoDasAtividades.ToJSonString(false)));
         cleanup();
      }

      /// <summary>
      /// Merges the current AV11Origem, AV20Tipo, AV15Quantidade and AV21Valor into the collection.
      /// It searches for an item with exactly the same origin and type and adds the quantity and
      /// value to the first match. If there is no match, a new item is created with those values.
      /// </summary>
      protected void S111( )
      {
         AV10IndExiste = "N";
         AV40GXV1 = 1;
         // A 1-based index is used, running from 1 to Count through Item. An empty collection
         // skips the loop, so the first call always creates an item.
         while ( AV40GXV1 <= AV19SdtRolResumoDasAtividades.Count )
         {
            AV18SdtItemResumoDasAtividades = ((SdtSdtResumoDasAtividades)AV19SdtRolResumoDasAtividades.Item(AV40GXV1));
            if ( ( StringUtil.StrCmp(AV18SdtItemResumoDasAtividades.gxTpr_Origem, AV11Origem) == 0 ) && ( StringUtil.StrCmp(AV18SdtItemResumoDasAtividades.gxTpr_Tipo, AV20Tipo) == 0 ) )
            {
               // The flag is set before break, so the code after the loop knows an item was
               // updated and does not add a duplicate.
               AV10IndExiste = "S";
               AV18SdtItemResumoDasAtividades.gxTpr_Quantidade = (int)(AV18SdtItemResumoDasAtividades.gxTpr_Quantidade+AV15Quantidade);
               AV18SdtItemResumoDasAtividades.gxTpr_Valor = (decimal)(AV18SdtItemResumoDasAtividades.gxTpr_Valor+AV21Valor);
               if (true) break;
            }
            AV40GXV1 = (int)(AV40GXV1+1);
         }
         if ( StringUtil.StrCmp(AV10IndExiste, "N") == 0 )
         {
            // A new instance is required here. AV18SdtItemResumoDasAtividades still refers to the
            // last item read or added, and changing that object would change an entry already in
            // the collection.
            AV18SdtItemResumoDasAtividades = new SdtSdtResumoDasAtividades(context);
            AV18SdtItemResumoDasAtividades.gxTpr_Origem = AV11Origem;
            AV18SdtItemResumoDasAtividades.gxTpr_Tipo = AV20Tipo;
            AV18SdtItemResumoDasAtividades.gxTpr_Quantidade = AV15Quantidade;
            AV18SdtItemResumoDasAtividades.gxTpr_Valor = AV21Valor;
            AV19SdtRolResumoDasAtividades.Add(AV18SdtItemResumoDasAtividades, 0);
         }
      }

      /// <summary>
      /// Every exit from executePrivate ends here. Cursors are closed first, connections are closed
      /// only when IsMain is set, and exitApplication runs last.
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
      /// Allocates one-element buffers that pr_default fills with the current row of each cursor.
      /// It also creates the empty collection and the session handle, so each run starts its
      /// summary empty.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         A30DvoDatCada = DateTime.MinValue;
         P01G42_A5DocNro = new int[1] ;
         P01G42_A1TidCod = new string[] {""} ;
         P01G42_A17DoeNroSequ = new short[1] ;
         P01G42_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01G42_A16UndCod = new short[1] ;
         P01G42_A942TidDes = new string[] {""} ;
         P01G42_A403DoeValor = new decimal[1] ;
         P01G42_A22DvoNroVolu = new int[1] ;
         P01G42_A23DvoNroTomo = new short[1] ;
         A1TidCod = "";
         A942TidDes = "";
         AV11Origem = "";
         AV20Tipo = "";
         AV9DthInicial = (DateTime)(DateTime.MinValue);
         AV8DthFinal = (DateTime)(DateTime.MinValue);
         P01G43_AV15Quantidade = new int[1] ;
         P01G44_AV15Quantidade = new int[1] ;
         P01G45_AV15Quantidade = new int[1] ;
         P01G46_AV15Quantidade = new int[1] ;
         P01G47_AV15Quantidade = new int[1] ;
         P01G47_A447CrcValRece = new decimal[1] ;
         P01G48_A436CrbValBaix = new decimal[1] ;
         P01G48_n436CrbValBaix = new bool[] {false} ;
         P01G48_A437CrbValDedu = new decimal[1] ;
         P01G48_n437CrbValDedu = new bool[] {false} ;
         P01G49_AV16QuantidadeLeitor = new int[1] ;
         P01G410_AV17QuantidadeMesa = new int[1] ;
         P01G411_A51TiuCod = new string[] {""} ;
         P01G411_A956TiuDes = new string[] {""} ;
         A51TiuCod = "";
         A956TiuDes = "";
         P01G412_A51TiuCod = new string[] {""} ;
         P01G412_A53SetCod = new int[1] ;
         P01G412_n53SetCod = new bool[] {false} ;
         P01G412_A991UsbDatCada = new DateTime[] {DateTime.MinValue} ;
         P01G412_A993UsbDatReno = new DateTime[] {DateTime.MinValue} ;
         P01G412_A52UsbCod = new string[] {""} ;
         A991UsbDatCada = DateTime.MinValue;
         A993UsbDatReno = DateTime.MinValue;
         A52UsbCod = "";
         AV24WebSession = context.GetSession();
         AV19SdtRolResumoDasAtividades = new GXBaseCollection<SdtSdtResumoDasAtividades>( context, "SdtResumoDasAtividades", "Multiacervo");
         AV10IndExiste = "";
         AV18SdtItemResumoDasAtividades = new SdtSdtResumoDasAtividades(context);
         // Each entry of this array binds a cursor's output buffers, and its position is the
         // cursor number. Position 0 is P01G42 and position 10 is P01G412, so the order must match
         // the numbers passed to execute, readNext and close in executePrivate.
         pr_default = new DataStoreProvider(context, new retornasdtresumodasatividades__default(),
            new Object[][] {
                new Object[] {
               P01G42_A5DocNro, P01G42_A1TidCod, P01G42_A17DoeNroSequ, P01G42_A30DvoDatCada, P01G42_A16UndCod, P01G42_A942TidDes, P01G42_A403DoeValor, P01G42_A22DvoNroVolu, P01G42_A23DvoNroTomo
               }
               , new Object[] {
               P01G43_AV15Quantidade
               }
               , new Object[] {
               P01G44_AV15Quantidade
               }
               , new Object[] {
               P01G45_AV15Quantidade
               }
               , new Object[] {
               P01G46_AV15Quantidade
               }
               , new Object[] {
               P01G47_AV15Quantidade, P01G47_A447CrcValRece
               }
               , new Object[] {
               P01G48_A436CrbValBaix, P01G48_n436CrbValBaix, P01G48_A437CrbValDedu, P01G48_n437CrbValDedu
               }
               , new Object[] {
               P01G49_AV16QuantidadeLeitor
               }
               , new Object[] {
               P01G410_AV17QuantidadeMesa
               }
               , new Object[] {
               P01G411_A51TiuCod, P01G411_A956TiuDes
               }
               , new Object[] {
               P01G412_A51TiuCod, P01G412_A53SetCod, P01G412_n53SetCod, P01G412_A991UsbDatCada, P01G412_A993UsbDatReno, P01G412_A52UsbCod
               }
            }
         );
         context.Gx_err = 0;
      }

      /// <summary>
      /// Unit code given by the caller. It is passed to every cursor except 7, 8 and 9.
      /// </summary>
      private short AV12ParmCodUnidadeDepositaria ;
      private short A16UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A855ResCodUnid ;
      private short A441CrcCodUnid ;
      private short A143CrbCodUnid ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      /// <summary>
      /// Shared input to S111 for the count. The circulation and fines cursors also use it as the
      /// field their one-row aggregate results are added to.
      /// </summary>
      private int AV15Quantidade ;
      /// <summary>
      /// One-row aggregate results copied out of the cursor buffers before the cursor closes.
      /// </summary>
      private int cV15Quantidade ;
      private int AV16QuantidadeLeitor ;
      private int AV17QuantidadeMesa ;
      private int cV16QuantidadeLeitor ;
      private int cV17QuantidadeMesa ;
      private int AV25QtdNovosLeitores ;
      private int AV26QtdRenovacaoLeitores ;
      private int A53SetCod ;
      /// <summary>
      /// Loop index for S111's search through the collection. It restarts at 1 on every call.
      /// </summary>
      private int AV40GXV1 ;
      private decimal A403DoeValor ;
      /// <summary>
      /// Shared input to S111 for the value. Each block sets it explicitly before calling S111.
      /// </summary>
      private decimal AV21Valor ;
      private decimal c447CrcValRece ;
      /// <summary>
      /// Totals for fines paid off and forgiven. They are compared with zero to decide whether each
      /// entry is written.
      /// </summary>
      private decimal AV22ValorBaixadas ;
      private decimal AV23ValorPerdoadas ;
      private decimal c436CrbValBaix ;
      private decimal c437CrbValDedu ;
      private string scmdbuf ;
      private string A1TidCod ;
      private string A942TidDes ;
      /// <summary>
      /// Origin and type, which together form the merge key S111 compares with StrCmp.
      /// </summary>
      private string AV11Origem ;
      private string AV20Tipo ;
      private string A51TiuCod ;
      private string A956TiuDes ;
      private string A52UsbCod ;
      /// <summary>
      /// "S" when S111 found a matching item and "N" otherwise.
      /// </summary>
      private string AV10IndExiste ;
      /// <summary>
      /// Whole-day timestamps built from the date parameters and used by cursors 1, 2, 3 and 6.
      /// </summary>
      private DateTime AV9DthInicial ;
      private DateTime AV8DthFinal ;
      /// <summary>
      /// Date range given by the caller, used as given by cursors 0, 4, 5, 7, 8 and by the per-user
      /// checks.
      /// </summary>
      private DateTime AV14ParmDatInicial ;
      private DateTime AV13ParmDatFinal ;
      private DateTime A30DvoDatCada ;
      private DateTime A991UsbDatCada ;
      private DateTime A993UsbDatReno ;
      /// <summary>
      /// Checked after every S111 call. When it is set, the procedure closes any open cursor, runs
      /// cleanup and returns without writing the session.
      /// </summary>
      private bool returnInSub ;
      private bool n436CrbValBaix ;
      private bool n437CrbValDedu ;
      private bool n53SetCod ;
      /// <summary>
      /// Summary being built. It is created empty in initialize and serialized at the end of
      /// executePrivate.
      /// </summary>
      private GXBaseCollection<SdtSdtResumoDasAtividades> AV19SdtRolResumoDasAtividades ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Row buffers for each cursor. pr_default writes the current row into element 0, and
      /// executePrivate copies it out before reading the next row.
      /// </summary>
      private int[] P01G42_A5DocNro ;
      private string[] P01G42_A1TidCod ;
      private short[] P01G42_A17DoeNroSequ ;
      private DateTime[] P01G42_A30DvoDatCada ;
      private short[] P01G42_A16UndCod ;
      private string[] P01G42_A942TidDes ;
      private decimal[] P01G42_A403DoeValor ;
      private int[] P01G42_A22DvoNroVolu ;
      private short[] P01G42_A23DvoNroTomo ;
      private int[] P01G43_AV15Quantidade ;
      private int[] P01G44_AV15Quantidade ;
      private int[] P01G45_AV15Quantidade ;
      private int[] P01G46_AV15Quantidade ;
      private int[] P01G47_AV15Quantidade ;
      private decimal[] P01G47_A447CrcValRece ;
      private decimal[] P01G48_A436CrbValBaix ;
      private bool[] P01G48_n436CrbValBaix ;
      private decimal[] P01G48_A437CrbValDedu ;
      private bool[] P01G48_n437CrbValDedu ;
      private int[] P01G49_AV16QuantidadeLeitor ;
      private int[] P01G410_AV17QuantidadeMesa ;
      private string[] P01G411_A51TiuCod ;
      private string[] P01G411_A956TiuDes ;
      private string[] P01G412_A51TiuCod ;
      private int[] P01G412_A53SetCod ;
      private bool[] P01G412_n53SetCod ;
      private DateTime[] P01G412_A991UsbDatCada ;
      private DateTime[] P01G412_A993UsbDatReno ;
      private string[] P01G412_A52UsbCod ;
      /// <summary>
      /// Session obtained from the context in initialize. It receives the JSON result.
      /// </summary>
      private IGxSession AV24WebSession ;
      private SdtSdtResumoDasAtividades AV18SdtItemResumoDasAtividades ;
   }

}

/*
 * Builds the list of collection items chosen for label printing, sorts it by a computed ordering
 * key, and stores it as JSON in the web session under "EmissaoEtiquetas". When a range string is
 * given, desfrangalhafaixanumeros expands it into numbers, and each number is looked up either as
 * a tombo (cursor 0) or as a document restricted to the operator's depositary units (cursor 1).
 * Otherwise one cursor (cursor 2) applies the filter parameters, and the code then checks the
 * call-number range and builds the key from the chosen output order. execute runs on the caller's
 * thread, while executeSubmit queues a fresh instance on the thread pool. initialize must run
 * before executePrivate, because it creates the row buffers (A*, P01IO*) and the data store
 * provider that the cursor loops read.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Procedure;
using GeneXus.Http;
using System.Threading;
namespace GeneXus.Programs {
   public class selecionaitensparaimpressaoetiquetas : GXProcedure
   {
		/// <summary>
		/// Standalone constructor: it builds its own context, loads the data stores and sets the
		/// theme. IsMain is true, so cleanup also closes the connections.
		/// </summary>
		public selecionaitensparaimpressaoetiquetas( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Constructor for calls from another procedure: it reuses the caller's context. IsMain is
		/// false, so cleanup leaves the caller's connections open.
		/// </summary>
		public selecionaitensparaimpressaoetiquetas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// The parameters are stored in fields before initialize runs. initialize does not touch
		/// those fields, so the values survive into executePrivate. The only result is the session
		/// entry written at the end, because the method returns nothing.
		/// </summary>
		public void execute( string aP0_ParmRolTombos ,
                           string aP1_ParmTipEntidadeFaixa ,
                           DateTime aP2_DatCadastramentoInicial ,
                           DateTime aP3_DatCadastramentoFinal ,
                           DateTime aP4_DatAquisIni ,
                           DateTime aP5_DatAquisFim ,
                           int aP6_DocNroIni ,
                           int aP7_DocNroFim ,
                           short aP8_UndCod ,
                           int aP9_NroTomIni ,
                           int aP10_NroTomFim ,
                           string aP11_NroChamadaInicial ,
                           string aP12_NroChamadaFinal ,
                           string aP13_TidCod ,
                           string aP14_IndNovoReg ,
                           string aP15_Baixados ,
                           string aP16_IndOrdemSaida ,
                           string aP17_IndEstilo ,
                           string aP18_TipAcervo ,
                           string aP19_TipFormulario )
		{
			this.AV42ParmRolTombos = aP0_ParmRolTombos;
			this.AV59ParmTipEntidadeFaixa = aP1_ParmTipEntidadeFaixa;
			this.AV15DatCadastramentoInicial = aP2_DatCadastramentoInicial;
			this.AV14DatCadastramentoFinal = aP3_DatCadastramentoFinal;
			this.AV13DatAquisIni = aP4_DatAquisIni;
			this.AV12DatAquisFim = aP5_DatAquisFim;
			this.AV17DocNroIni = aP6_DocNroIni;
			this.AV16DocNroFim = aP7_DocNroFim;
			this.AV31UndCod = aP8_UndCod;
			this.AV27NroTomIni = aP9_NroTomIni;
			this.AV26NroTomFim = aP10_NroTomFim;
			this.AV25NroChamadaInicial = aP11_NroChamadaInicial;
			this.AV24NroChamadaFinal = aP12_NroChamadaFinal;
			this.AV29TidCod = aP13_TidCod;
			this.AV21IndNovoReg = aP14_IndNovoReg;
			this.AV8Baixados = aP15_Baixados;
			this.AV22IndOrdemSaida = aP16_IndOrdemSaida;
			this.AV19IndEstilo = aP17_IndEstilo;
			this.AV30TipAcervo = aP18_TipAcervo;
			this.AV58TipFormulario = aP19_TipFormulario;
			initialize();
			executePrivate();
		}

		/// <summary>
		/// Fills a separate new instance instead of this one and returns before the work runs. The
		/// caller learns the result only through the session entry that the queued instance writes.
		/// </summary>
		public void executeSubmit( string aP0_ParmRolTombos ,
                                 string aP1_ParmTipEntidadeFaixa ,
                                 DateTime aP2_DatCadastramentoInicial ,
                                 DateTime aP3_DatCadastramentoFinal ,
                                 DateTime aP4_DatAquisIni ,
                                 DateTime aP5_DatAquisFim ,
                                 int aP6_DocNroIni ,
                                 int aP7_DocNroFim ,
                                 short aP8_UndCod ,
                                 int aP9_NroTomIni ,
                                 int aP10_NroTomFim ,
                                 string aP11_NroChamadaInicial ,
                                 string aP12_NroChamadaFinal ,
                                 string aP13_TidCod ,
                                 string aP14_IndNovoReg ,
                                 string aP15_Baixados ,
                                 string aP16_IndOrdemSaida ,
                                 string aP17_IndEstilo ,
                                 string aP18_TipAcervo ,
                                 string aP19_TipFormulario )
		{
			selecionaitensparaimpressaoetiquetas objselecionaitensparaimpressaoetiquetas;
			objselecionaitensparaimpressaoetiquetas = new selecionaitensparaimpressaoetiquetas();
			objselecionaitensparaimpressaoetiquetas.AV42ParmRolTombos = aP0_ParmRolTombos;
			objselecionaitensparaimpressaoetiquetas.AV59ParmTipEntidadeFaixa = aP1_ParmTipEntidadeFaixa;
			objselecionaitensparaimpressaoetiquetas.AV15DatCadastramentoInicial = aP2_DatCadastramentoInicial;
			objselecionaitensparaimpressaoetiquetas.AV14DatCadastramentoFinal = aP3_DatCadastramentoFinal;
			objselecionaitensparaimpressaoetiquetas.AV13DatAquisIni = aP4_DatAquisIni;
			objselecionaitensparaimpressaoetiquetas.AV12DatAquisFim = aP5_DatAquisFim;
			objselecionaitensparaimpressaoetiquetas.AV17DocNroIni = aP6_DocNroIni;
			objselecionaitensparaimpressaoetiquetas.AV16DocNroFim = aP7_DocNroFim;
			objselecionaitensparaimpressaoetiquetas.AV31UndCod = aP8_UndCod;
			objselecionaitensparaimpressaoetiquetas.AV27NroTomIni = aP9_NroTomIni;
			objselecionaitensparaimpressaoetiquetas.AV26NroTomFim = aP10_NroTomFim;
			objselecionaitensparaimpressaoetiquetas.AV25NroChamadaInicial = aP11_NroChamadaInicial;
			objselecionaitensparaimpressaoetiquetas.AV24NroChamadaFinal = aP12_NroChamadaFinal;
			objselecionaitensparaimpressaoetiquetas.AV29TidCod = aP13_TidCod;
			objselecionaitensparaimpressaoetiquetas.AV21IndNovoReg = aP14_IndNovoReg;
			objselecionaitensparaimpressaoetiquetas.AV8Baixados = aP15_Baixados;
			objselecionaitensparaimpressaoetiquetas.AV22IndOrdemSaida = aP16_IndOrdemSaida;
			objselecionaitensparaimpressaoetiquetas.AV19IndEstilo = aP17_IndEstilo;
			objselecionaitensparaimpressaoetiquetas.AV30TipAcervo = aP18_TipAcervo;
			objselecionaitensparaimpressaoetiquetas.AV58TipFormulario = aP19_TipFormulario;
			// The new instance's context takes its submit configuration from the caller's context
			// before initialize creates its buffers and provider.
			objselecionaitensparaimpressaoetiquetas.context.SetSubmitInitialConfig(context);
			objselecionaitensparaimpressaoetiquetas.initialize();
			// The instance travels as the state object and is cast back in executePrivateCatch.
			// The callback is wrapped by GXProcedure.PropagateCulture before it is queued.
			ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback(executePrivateCatch)), objselecionaitensparaimpressaoetiquetas);
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception left
		/// unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((selecionaitensparaimpressaoetiquetas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		void executePrivate( )
		{
         // The minimum DateTime is passed to every cursor next to the DvoDatbaix column. The
         // cursor statements decide how it is compared.
         AV11DataNula = DateTime.MinValue;
         // Cleared so that a second run on the same instance does not add to the previous list.
         AV39SdtRolTombosParaEtiquetas.Clear();
         // A range string that is empty or only blanks after RTrim selects the filter query. A
         // non-blank range ignores every date, number, type and call-number parameter and the
         // IndOrdemSaida choice.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV42ParmRolTombos)) )
         {
            // Writes the expanded numbers into AV43Vt1Nro, starting at index 0, and their count
            // into AV44QtdNumeros. The loop below uses the 1-based AV45i, so it reads
            // AV43Vt1Nro[AV45i-1].
            new desfrangalhafaixanumeros(context ).execute(  AV42ParmRolTombos, out  AV43Vt1Nro, out  AV44QtdNumeros) ;
            AV45i = 1;
            while ( AV45i <= AV44QtdNumeros )
            {
               // The two tests are independent. A ParmTipEntidadeFaixa other than "TOMBO",
               // "DOCTO-UNMOV" or "DOCTO-UNOPE" adds no items for any number.
               if ( StringUtil.StrCmp(AV59ParmTipEntidadeFaixa, "TOMBO") == 0 )
               {
                  AV46NroTombo = AV43Vt1Nro[AV45i-1];
                  /* Using cursor P01IO2 */
                  pr_default.execute(0, new Object[] {AV46NroTombo, AV11DataNula});
                  // Every cursor loop in this method reads rows until getStatus returns 101. The
                  // cursor is then closed so the same slot can be executed again for the next
                  // number.
                  while ( (pr_default.getStatus(0) != 101) )
                  {
                     // The provider fills the one-element P01IO2_* buffers for each row. They are
                     // copied into the A* fields before the item is built.
                     A542DvoDatbaix = P01IO2_A542DvoDatbaix[0];
                     A27DvoNroTomb = P01IO2_A27DvoNroTomb[0];
                     A5DocNro = P01IO2_A5DocNro[0];
                     A17DoeNroSequ = P01IO2_A17DoeNroSequ[0];
                     A22DvoNroVolu = P01IO2_A22DvoNroVolu[0];
                     A23DvoNroTomo = P01IO2_A23DvoNroTomo[0];
                     A16UndCod = P01IO2_A16UndCod[0];
                     AV38SdtItemTomboParaEtiquetas = new SdtSdtItemDeDocumentoParaOrdenacao(context);
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nrodocumento = A5DocNro;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nrounidadedepositaria = A16UndCod;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroexemplar = A17DoeNroSequ;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroitem = A22DvoNroVolu;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroduplicata = A23DvoNroTomo;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Indstatus = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dscespecificacao = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dsccategoria = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dscunidade = "";
                     // The key is the number's position in the range, written at width 5. Sorting
                     // the strings then keeps the order in which the numbers appear in the range
                     // string. Every row found for the same tombo shares that key.
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = StringUtil.PadL( StringUtil.Str( (decimal)(AV45i), 5, 0), 5, "0");
                     AV39SdtRolTombosParaEtiquetas.Add(AV38SdtItemTomboParaEtiquetas, 0);
                     pr_default.readNext(0);
                  }
                  pr_default.close(0);
               }
               // Here the number is a document number. The range type is passed to the dynamic
               // cursor, so the two DOCTO values can select rows differently.
               if ( ( StringUtil.StrCmp(AV59ParmTipEntidadeFaixa, "DOCTO-UNMOV") == 0 ) || ( StringUtil.StrCmp(AV59ParmTipEntidadeFaixa, "DOCTO-UNOPE") == 0 ) )
               {
                  // AV61UsuCod is filled through ref by pmip046. It feeds both the lookup of the
                  // operator's depositary-unit list and pmip063, which returns
                  // AV62UsuCodUnidDepositaria. These three calls run again for every number in the
                  // range.
                  new pmip046(context ).execute( ref  AV61UsuCod) ;
                  new retornaunidadesdepositariasdooperador(context ).execute(  AV61UsuCod, out  AV63RolUnidadesDepositarias) ;
                  new pmip063(context ).execute( ref  AV61UsuCod, out  AV62UsuCodUnidDepositaria) ;
                  AV50NroDocumento = AV43Vt1Nro[AV45i-1];
                  // Cursor 1 is dynamic. dynParam hands over the unit list, the range type, the
                  // operator's unit, the date marker and the document number before execute, so
                  // the statement can vary with these values.
                  pr_default.dynParam(1, new Object[]{ new Object[]{
                                                       A16UndCod ,
                                                       AV63RolUnidadesDepositarias ,
                                                       AV59ParmTipEntidadeFaixa ,
                                                       AV62UsuCodUnidDepositaria ,
                                                       A542DvoDatbaix ,
                                                       AV11DataNula ,
                                                       AV50NroDocumento ,
                                                       A5DocNro } ,
                                                       new int[]{
                                                       2, 7, 2, 8, 8, 3, 3
                                                       }
                  });
                  /* Using cursor P01IO3 */
                  pr_default.execute(1, new Object[] {AV50NroDocumento, AV59ParmTipEntidadeFaixa, AV62UsuCodUnidDepositaria, AV59ParmTipEntidadeFaixa, AV11DataNula});
                  while ( (pr_default.getStatus(1) != 101) )
                  {
                     A16UndCod = P01IO3_A16UndCod[0];
                     A542DvoDatbaix = P01IO3_A542DvoDatbaix[0];
                     A5DocNro = P01IO3_A5DocNro[0];
                     A17DoeNroSequ = P01IO3_A17DoeNroSequ[0];
                     A22DvoNroVolu = P01IO3_A22DvoNroVolu[0];
                     A23DvoNroTomo = P01IO3_A23DvoNroTomo[0];
                     A27DvoNroTomb = P01IO3_A27DvoNroTomb[0];
                     AV38SdtItemTomboParaEtiquetas = new SdtSdtItemDeDocumentoParaOrdenacao(context);
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nrodocumento = A5DocNro;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nrounidadedepositaria = A16UndCod;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroexemplar = A17DoeNroSequ;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroitem = A22DvoNroVolu;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Nroduplicata = A23DvoNroTomo;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Indstatus = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dscespecificacao = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dsccategoria = "";
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Dscunidade = "";
                     // The key is the document number at width 6 followed by the tombo at width 9.
                     // For example, document 12 with tombo 345 gives a 15-character key, so items
                     // sort by document and then by tombo, not by position in the range.
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = StringUtil.PadL( StringUtil.Str( (decimal)(A5DocNro), 6, 0), 6, "0") + StringUtil.PadL( StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0), 9, "0");
                     AV39SdtRolTombosParaEtiquetas.Add(AV38SdtItemTomboParaEtiquetas, 0);
                     pr_default.readNext(1);
                  }
                  pr_default.close(1);
               }
               // Moves to the next expanded number. After AV44QtdNumeros numbers the loop ends. If
               // the count is zero, nothing is added.
               AV45i = (int)(AV45i+1);
            }
         }
         else
         {
            /* Using cursor P01IO4 */
            pr_default.execute(2, new Object[] {AV15DatCadastramentoInicial, AV17DocNroIni, AV13DatAquisIni, AV12DatAquisFim, AV16DocNroFim, AV29TidCod, AV31UndCod, AV27NroTomIni, AV26NroTomFim, AV21IndNovoReg, AV19IndEstilo, AV58TipFormulario, AV8Baixados, AV11DataNula, AV30TipAcervo, AV14DatCadastramentoFinal});
            // Cursor 2 receives every filter parameter except the call-number bounds and the
            // output order. Those two are applied per row below.
            while ( (pr_default.getStatus(2) != 101) )
            {
               A542DvoDatbaix = P01IO4_A542DvoDatbaix[0];
               A952TidValConf = P01IO4_A952TidValConf[0];
               A545DvoIndFasc = P01IO4_A545DvoIndFasc[0];
               A27DvoNroTomb = P01IO4_A27DvoNroTomb[0];
               A16UndCod = P01IO4_A16UndCod[0];
               A1100TidTipAcer = P01IO4_A1100TidTipAcer[0];
               n1100TidTipAcer = P01IO4_n1100TidTipAcer[0];
               A1TidCod = P01IO4_A1TidCod[0];
               A5DocNro = P01IO4_A5DocNro[0];
               A28DvoDatEfet = P01IO4_A28DvoDatEfet[0];
               A30DvoDatCada = P01IO4_A30DvoDatCada[0];
               A23DvoNroTomo = P01IO4_A23DvoNroTomo[0];
               A22DvoNroVolu = P01IO4_A22DvoNroVolu[0];
               A17DoeNroSequ = P01IO4_A17DoeNroSequ[0];
               A1TidCod = P01IO4_A1TidCod[0];
               A952TidValConf = P01IO4_A952TidValConf[0];
               A1100TidTipAcer = P01IO4_A1100TidTipAcer[0];
               n1100TidTipAcer = P01IO4_n1100TidTipAcer[0];
               // The call number is fetched once per row through retornachamadadedocumento. The
               // inclusive test uses StrCmp, a string comparison, so the bounds compare character
               // by character, not by numeric value. Rows outside the bounds are skipped but still
               // advance the cursor.
               new retornachamadadedocumento(context ).execute(  A5DocNro, out  AV23NroChamada) ;
               if ( ( StringUtil.StrCmp(AV23NroChamada, AV25NroChamadaInicial) >= 0 ) && ( StringUtil.StrCmp(AV23NroChamada, AV24NroChamadaFinal) <= 0 ) )
               {
                  AV38SdtItemTomboParaEtiquetas = new SdtSdtItemDeDocumentoParaOrdenacao(context);
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Nrodocumento = A5DocNro;
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Nrounidadedepositaria = A16UndCod;
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Nroexemplar = A17DoeNroSequ;
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Nroitem = A22DvoNroVolu;
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Nroduplicata = A23DvoNroTomo;
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Indstatus = "";
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Dscespecificacao = "";
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Dsccategoria = "";
                  AV38SdtItemTomboParaEtiquetas.gxTpr_Dscunidade = "";
                  // The output order decides the key: "DATAR", "DOCTO", "TOMBO" or "CLASS". Any
                  // other value leaves Valordenacao as the new item holds it, so those items sort
                  // only by that default value.
                  if ( StringUtil.StrCmp(AV22IndOrdemSaida, "DATAR") == 0 )
                  {
                     GXt_char1 = "";
                     // The text that pgsp075 returns for the effective date leads the key,
                     // followed by the document number at width 6 and the copy sequence at width
                     // 4. Items with equal date text therefore order by document and copy.
                     new pgsp075(context ).execute(  A28DvoDatEfet, out  GXt_char1) ;
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = GXt_char1 + StringUtil.Str( (decimal)(A5DocNro), 6, 0) + StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0);
                  }
                  else if ( StringUtil.StrCmp(AV22IndOrdemSaida, "DOCTO") == 0 )
                  {
                     // Document at width 6, copy sequence at width 4 and volume at width 6. The
                     // fixed widths let string order follow each number's numeric order inside its
                     // own slot.
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = StringUtil.Str( (decimal)(A5DocNro), 6, 0) + StringUtil.Str( (decimal)(A17DoeNroSequ), 4, 0) + StringUtil.Str( (decimal)(A22DvoNroVolu), 6, 0);
                  }
                  else if ( StringUtil.StrCmp(AV22IndOrdemSaida, "TOMBO") == 0 )
                  {
                     // Only the tombo number at width 9, so items sort by tombo.
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = StringUtil.Str( (decimal)(A27DvoNroTomb), 9, 0);
                  }
                  else if ( StringUtil.StrCmp(AV22IndOrdemSaida, "CLASS") == 0 )
                  {
                     // The first 20 characters of the call number. Substring here starts counting
                     // at 1, so longer call numbers that differ only after position 20 get equal
                     // keys.
                     AV38SdtItemTomboParaEtiquetas.gxTpr_Valordenacao = StringUtil.Substring( AV23NroChamada, 1, 20);
                  }
                  AV39SdtRolTombosParaEtiquetas.Add(AV38SdtItemTomboParaEtiquetas, 0);
               }
               pr_default.readNext(2);
            }
            pr_default.close(2);
         }
         // Sorts on the ValOrdenacao property by its string value. This is why every branch builds
         // the key from fixed-width parts.
         AV39SdtRolTombosParaEtiquetas.Sort("ValOrdenacao");
         // Overwrites any earlier list stored under the same session key. The JSON is the
         // procedure's only output.
         AV41WebSession.Set("EmissaoEtiquetas", AV39SdtRolTombosParaEtiquetas.ToJSonString(false));
         // Runs cleanup even when no item matched, so an empty JSON list is still stored first.
         cleanup();
      }

      /// <summary>
      /// Closes the connections only for the standalone instance and then calls exitApplication. It
      /// runs at the end of every executePrivate.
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
      /// Creates fresh buffers, the empty result collection and the provider on each call. It must
      /// come after the parameter fields are set and before executePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV11DataNula = (DateTime)(DateTime.MinValue);
         AV39SdtRolTombosParaEtiquetas = new GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao>( context, "SdtItemDeDocumentoParaOrdenacao", "Multiacervo");
         // The expanded range is read from this array through AV44QtdNumeros. It has 9999 slots.
         AV43Vt1Nro = new int [9999] ;
         scmdbuf = "";
         P01IO2_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01IO2_A27DvoNroTomb = new int[1] ;
         P01IO2_A5DocNro = new int[1] ;
         P01IO2_A17DoeNroSequ = new short[1] ;
         P01IO2_A22DvoNroVolu = new int[1] ;
         P01IO2_A23DvoNroTomo = new short[1] ;
         P01IO2_A16UndCod = new short[1] ;
         A542DvoDatbaix = DateTime.MinValue;
         AV38SdtItemTomboParaEtiquetas = new SdtSdtItemDeDocumentoParaOrdenacao(context);
         AV61UsuCod = "";
         AV63RolUnidadesDepositarias = new GxSimpleCollection<short>();
         P01IO3_A16UndCod = new short[1] ;
         P01IO3_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01IO3_A5DocNro = new int[1] ;
         P01IO3_A17DoeNroSequ = new short[1] ;
         P01IO3_A22DvoNroVolu = new int[1] ;
         P01IO3_A23DvoNroTomo = new short[1] ;
         P01IO3_A27DvoNroTomb = new int[1] ;
         P01IO4_A542DvoDatbaix = new DateTime[] {DateTime.MinValue} ;
         P01IO4_A952TidValConf = new string[] {""} ;
         P01IO4_A545DvoIndFasc = new string[] {""} ;
         P01IO4_A27DvoNroTomb = new int[1] ;
         P01IO4_A16UndCod = new short[1] ;
         P01IO4_A1100TidTipAcer = new string[] {""} ;
         P01IO4_n1100TidTipAcer = new bool[] {false} ;
         P01IO4_A1TidCod = new string[] {""} ;
         P01IO4_A5DocNro = new int[1] ;
         P01IO4_A28DvoDatEfet = new DateTime[] {DateTime.MinValue} ;
         P01IO4_A30DvoDatCada = new DateTime[] {DateTime.MinValue} ;
         P01IO4_A23DvoNroTomo = new short[1] ;
         P01IO4_A22DvoNroVolu = new int[1] ;
         P01IO4_A17DoeNroSequ = new short[1] ;
         A952TidValConf = "";
         A545DvoIndFasc = "";
         A1100TidTipAcer = "";
         A1TidCod = "";
         A28DvoDatEfet = (DateTime)(DateTime.MinValue);
         A30DvoDatCada = (DateTime)(DateTime.MinValue);
         AV23NroChamada = "";
         GXt_char1 = "";
         AV41WebSession = context.GetSession();
         // Each inner array is bound to cursor 0, 1 and 2 in that order, and the order of its
         // buffers must match the order of the columns that cursor returns. For example, cursor 0
         // writes its first column into P01IO2_A542DvoDatbaix.
         pr_default = new DataStoreProvider(context, new selecionaitensparaimpressaoetiquetas__default(),
            new Object[][] {
                new Object[] {
               P01IO2_A542DvoDatbaix, P01IO2_A27DvoNroTomb, P01IO2_A5DocNro, P01IO2_A17DoeNroSequ, P01IO2_A22DvoNroVolu, P01IO2_A23DvoNroTomo, P01IO2_A16UndCod
               }
               , new Object[] {
               P01IO3_A16UndCod, P01IO3_A542DvoDatbaix, P01IO3_A5DocNro, P01IO3_A17DoeNroSequ, P01IO3_A22DvoNroVolu, P01IO3_A23DvoNroTomo, P01IO3_A27DvoNroTomb
               }
               , new Object[] {
               P01IO4_A542DvoDatbaix, P01IO4_A952TidValConf, P01IO4_A545DvoIndFasc, P01IO4_A27DvoNroTomb, P01IO4_A16UndCod, P01IO4_A1100TidTipAcer, P01IO4_n1100TidTipAcer, P01IO4_A1TidCod, P01IO4_A5DocNro, P01IO4_A28DvoDatEfet,
               P01IO4_A30DvoDatCada, P01IO4_A23DvoNroTomo, P01IO4_A22DvoNroVolu, P01IO4_A17DoeNroSequ
               }
            }
         );
         // Clears the context's error code before a run starts.
         context.Gx_err = 0;
      }

      private short AV31UndCod ;
      private short A17DoeNroSequ ;
      private short A23DvoNroTomo ;
      private short A16UndCod ;
      private short AV62UsuCodUnidDepositaria ;
      private int AV17DocNroIni ;
      private int AV16DocNroFim ;
      private int AV27NroTomIni ;
      private int AV26NroTomFim ;
      /// <summary>
      /// Holds the numbers expanded from AV42ParmRolTombos. Only the first AV44QtdNumeros entries
      /// are read.
      /// </summary>
      private int[] AV43Vt1Nro ;
      private int AV44QtdNumeros ;
      private int AV45i ;
      private int AV46NroTombo ;
      private int A27DvoNroTomb ;
      private int A5DocNro ;
      private int A22DvoNroVolu ;
      private int AV50NroDocumento ;
      private string AV42ParmRolTombos ;
      private string AV59ParmTipEntidadeFaixa ;
      private string AV25NroChamadaInicial ;
      private string AV24NroChamadaFinal ;
      private string AV29TidCod ;
      private string AV21IndNovoReg ;
      private string AV8Baixados ;
      private string AV22IndOrdemSaida ;
      private string AV19IndEstilo ;
      private string AV30TipAcervo ;
      private string AV58TipFormulario ;
      private string scmdbuf ;
      private string AV61UsuCod ;
      private string A952TidValConf ;
      private string A545DvoIndFasc ;
      private string A1100TidTipAcer ;
      private string A1TidCod ;
      private string AV23NroChamada ;
      private string GXt_char1 ;
      private DateTime AV15DatCadastramentoInicial ;
      private DateTime AV14DatCadastramentoFinal ;
      private DateTime AV13DatAquisIni ;
      private DateTime AV12DatAquisFim ;
      /// <summary>
      /// The minimum-date value passed to every cursor next to DvoDatbaix.
      /// </summary>
      private DateTime AV11DataNula ;
      private DateTime A542DvoDatbaix ;
      private DateTime A28DvoDatEfet ;
      private DateTime A30DvoDatCada ;
      /// <summary>
      /// Flag read together with A1100TidTipAcer from cursor 2. It is copied but not tested in this
      /// procedure.
      /// </summary>
      private bool n1100TidTipAcer ;
      private GxSimpleCollection<short> AV63RolUnidadesDepositarias ;
      private IGxDataStore dsDefault ;
      /// <summary>
      /// The provider for the three cursors. It is created in initialize and fills the P01IO*
      /// buffers on each execute and readNext.
      /// </summary>
      private IDataStoreProvider pr_default ;
      private DateTime[] P01IO2_A542DvoDatbaix ;
      private int[] P01IO2_A27DvoNroTomb ;
      private int[] P01IO2_A5DocNro ;
      private short[] P01IO2_A17DoeNroSequ ;
      private int[] P01IO2_A22DvoNroVolu ;
      private short[] P01IO2_A23DvoNroTomo ;
      private short[] P01IO2_A16UndCod ;
      private short[] P01IO3_A16UndCod ;
      private DateTime[] P01IO3_A542DvoDatbaix ;
      private int[] P01IO3_A5DocNro ;
      private short[] P01IO3_A17DoeNroSequ ;
      private int[] P01IO3_A22DvoNroVolu ;
      private short[] P01IO3_A23DvoNroTomo ;
      private int[] P01IO3_A27DvoNroTomb ;
      private DateTime[] P01IO4_A542DvoDatbaix ;
      private string[] P01IO4_A952TidValConf ;
      private string[] P01IO4_A545DvoIndFasc ;
      private int[] P01IO4_A27DvoNroTomb ;
      private short[] P01IO4_A16UndCod ;
      private string[] P01IO4_A1100TidTipAcer ;
      private bool[] P01IO4_n1100TidTipAcer ;
      private string[] P01IO4_A1TidCod ;
      private int[] P01IO4_A5DocNro ;
      private DateTime[] P01IO4_A28DvoDatEfet ;
      private DateTime[] P01IO4_A30DvoDatCada ;
      private short[] P01IO4_A23DvoNroTomo ;
      private int[] P01IO4_A22DvoNroVolu ;
      private short[] P01IO4_A17DoeNroSequ ;
      /// <summary>
      /// The session that receives the serialized list. It is taken from the context in initialize.
      /// </summary>
      private IGxSession AV41WebSession ;
      /// <summary>
      /// Collects one item per accepted row across all the loops. It is cleared at the start of
      /// executePrivate and sorted at the end.
      /// </summary>
      private GXBaseCollection<SdtSdtItemDeDocumentoParaOrdenacao> AV39SdtRolTombosParaEtiquetas ;
      private SdtSdtItemDeDocumentoParaOrdenacao AV38SdtItemTomboParaEtiquetas ;
   }

}

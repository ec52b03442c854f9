/*
 * Resolves catalog content for display through two procedures that share the GXProcedure life
 * cycle. execute copies the inputs into fields, initialize resets the working fields,
 * executePrivate does the work and ends with cleanup, and execute then copies the fields to the
 * out parameters. pmap023 turns a document number, tag and subfield code into two sequence numbers
 * through a chain of other procedures. When both are positive, it fetches that subfield's first
 * content with its entity type and code. pmap025 maps an entity type code and an entity code to a
 * text, either from the first row of one of six cursors or through another procedure, and trims
 * it; executeSubmit in either class runs the same work on a fresh instance on a thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier ;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	/// <summary>
	/// Takes a document number, a tag number and a subfield code and yields three strings; when the
	/// sequence numbers can't be resolved to positive values, all three come back empty.
	/// </summary>
	public class pmap023 : GXProcedure
	{
		/// <summary>
		/// Standalone entry: builds its own context and loads its data stores, and IsMain set to
		/// true makes cleanup close the connections afterwards.
		/// </summary>
		public pmap023( )
		{
			DisconnectAtCleanup = true;
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// Nested entry: works on what UtlClone returns for the caller's context rather than on the
		/// caller's object, and IsMain stays false so cleanup leaves the connections open.
		/// </summary>
		public pmap023( IGxContext context )
		{
			DisconnectAtCleanup = true;
			this.context = context.UtlClone();
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The inputs must be stored in fields before initialize and executePrivate run, because
		/// executePrivate reads them only from fields; the out values are copied back after cleanup
		/// has already run inside executePrivate.
		/// </summary>
		public void execute( int aP0_DocNro ,
                           String aP1_DicNroEtiq ,
                           String aP2_DisCodSubc ,
                           out String aP3_ValConteudo ,
                           out String aP4_DisTipEntidade ,
                           out String aP5_CodEntidade )
		{
			this.AV17DocNro = aP0_DocNro;
			this.AV11DicNroEtiq = aP1_DicNroEtiq;
			this.AV12DisCodSubc = aP2_DisCodSubc;
			this.AV14ValConteudo = "" ;
			this.AV19DisTipEntidade = "" ;
			this.AV20CodEntidade = "" ;
			initialize();
			executePrivate();
			aP3_ValConteudo=this.AV14ValConteudo;
			aP4_DisTipEntidade=this.AV19DisTipEntidade;
			aP5_CodEntidade=this.AV20CodEntidade;
		}

		/// <summary>
		/// Returns the entity code as the function value, while content and entity type still come
		/// back through out parameters; the sixth argument here is this object's private field, not
		/// a caller variable.
		/// </summary>
		public String executeUdp( int aP0_DocNro ,
                                String aP1_DicNroEtiq ,
                                String aP2_DisCodSubc ,
                                out String aP3_ValConteudo ,
                                out String aP4_DisTipEntidade )
		{
			execute(aP0_DocNro, aP1_DicNroEtiq, aP2_DisCodSubc, out aP3_ValConteudo, out aP4_DisTipEntidade, out aP5_CodEntidade);
			return AV20CodEntidade ;
		}

		/// <summary>
		/// Works on a new instance whose own context takes SetSubmitInitialConfig from this one, so
		/// the pool thread does not use the caller's context object. The method returns once the
		/// item is queued, and its out values are copied from this instance's fields, not from the
		/// queued instance.
		/// </summary>
		public void executeSubmit( int aP0_DocNro ,
                                 String aP1_DicNroEtiq ,
                                 String aP2_DisCodSubc ,
                                 out String aP3_ValConteudo ,
                                 out String aP4_DisTipEntidade ,
                                 out String aP5_CodEntidade )
		{
			pmap023 objpmap023;
			objpmap023 = new pmap023();
			objpmap023.AV17DocNro = aP0_DocNro;
			objpmap023.AV11DicNroEtiq = aP1_DicNroEtiq;
			objpmap023.AV12DisCodSubc = aP2_DisCodSubc;
			objpmap023.AV14ValConteudo = "" ;
			objpmap023.AV19DisTipEntidade = "" ;
			objpmap023.AV20CodEntidade = "" ;
			objpmap023.context.SetSubmitInitialConfig(context);
			objpmap023.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap023);
			aP3_ValConteudo=this.AV14ValConteudo;
			aP4_DisTipEntidade=this.AV19DisTipEntidade;
			aP5_CodEntidade=this.AV20CodEntidade;
		}

		/// <summary>
		/// The exception is written to the event log and not rethrown, since an exception
		/// left unhandled on a pool thread would end the whole process.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmap023)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// Each step feeds the next: the document number gives a type code, the type code gives the
		/// dictionary code AV18TidCodDici, and that code with the tag and subfield gives the two
		/// sequence numbers.
		/// </summary>
		void executePrivate( )
		{
			// Outputs are cleared here as well, so a run that skips the lookup below returns three
			// empty strings.
			AV20CodEntidade = "" ;
			AV19DisTipEntidade = "" ;
			AV14ValConteudo = "" ;
			new retornatipodedocumento(context ).execute(  AV17DocNro, out  AV26TidCod) ;
			new retornacodigodicionariomarcdotipodocumento(context ).execute(  AV26TidCod, out  AV18TidCodDici, out  AV27TidCodArtigosDicionarioMarc) ;
			new pmap092(context ).execute(  AV18TidCodDici,  AV11DicNroEtiq,  AV12DisCodSubc, out  AV25DicNroSequencia, out  AV24DisNroSequenciaSubcampo) ;
			// Both sequence numbers must be positive; for example, a tag found with subfield
			// sequence 0 leaves all three outputs empty.
			if ( ( AV25DicNroSequencia > 0 ) && ( AV24DisNroSequenciaSubcampo > 0 ) )
			{
				// Item 0 and article 0 are passed to the content lookup as fixed values.
				AV22CedNroItem = 0 ;
				AV23CedNroArtigo = 0 ;
				new retornaprimeiroconteudodesubcampo(context ).execute(  AV17DocNro,  AV22CedNroItem,  AV23CedNroArtigo,  AV25DicNroSequencia,  AV24DisNroSequenciaSubcampo, out  AV19DisTipEntidade, out  AV20CodEntidade, out  AV14ValConteudo) ;
			}
			cleanup();
		}

      /// <summary>
      /// Runs at the end of executePrivate; it closes connections only for an instance that made
      /// its own context, then calls exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// Clears the working codes and Gx_err before each run, so values from an earlier call on the
      /// same instance don't carry into the chain.
      /// </summary>
      public override void initialize( )
      {
         AV26TidCod = "" ;
         AV18TidCodDici = "" ;
         AV27TidCodArtigosDicionarioMarc = "" ;
         context.Gx_err = 0;
      }

      private short AV25DicNroSequencia ;
      private short AV24DisNroSequenciaSubcampo ;
      private short AV23CedNroArtigo ;
      private int AV17DocNro ;
      private int AV22CedNroItem ;
      private String AV11DicNroEtiq ;
      private String AV12DisCodSubc ;
      private String AV20CodEntidade ;
      private String AV19DisTipEntidade ;
      private String AV26TidCod ;
      private String AV18TidCodDici ;
      private String AV27TidCodArtigosDicionarioMarc ;
      private String AV14ValConteudo ;
      private String aP3_ValConteudo ;
      private String aP4_DisTipEntidade ;
      private String aP5_CodEntidade ;
   }

   /// <summary>
   /// Holds the Default data store and a cursor provider pr_default built in initialize; the cursor
   /// indexes 0 to 5 used in executePrivate pick the buffer groups registered there in the same
   /// order.
   /// </summary>
   public class pmap025 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: new context, data stores loaded, Default store fetched; IsMain set to
      /// true lets cleanup close the connections.
      /// </summary>
      public pmap025( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("MultiAcervo");
      }

      /// <summary>
      /// Keeps the caller's context object itself rather than a copy, so this work uses the
      /// caller's data stores and cleanup leaves the connections open.
      /// </summary>
      public pmap025( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The inputs go to fields before initialize, which builds pr_default; the result comes back
      /// in aP2_Conteudo after executePrivate.
      /// </summary>
      public void execute( String aP0_ScdTipEnti ,
                           String aP1_ScdCodEnti ,
                           out String aP2_Conteudo )
      {
         this.AV19ScdTipEnti = aP0_ScdTipEnti;
         this.AV18ScdCodEnti = aP1_ScdCodEnti;
         this.AV9Conteudo = "" ;
         initialize();
         executePrivate();
         aP2_Conteudo=this.AV9Conteudo;
      }

      /// <summary>
      /// Same work as execute, with the content returned as the function value.
      /// </summary>
      public String executeUdp( String aP0_ScdTipEnti ,
                                String aP1_ScdCodEnti )
      {
         execute(aP0_ScdTipEnti, aP1_ScdCodEnti, out aP2_Conteudo);
         return AV9Conteudo ;
      }

      /// <summary>
      /// Builds a new instance, configures it from this context and queues it; the method returns
      /// at once, with aP2_Conteudo taken from this instance's field.
      /// </summary>
      public void executeSubmit( String aP0_ScdTipEnti ,
                                 String aP1_ScdCodEnti ,
                                 out String aP2_Conteudo )
      {
         pmap025 objpmap025;
         objpmap025 = new pmap025();
         objpmap025.AV19ScdTipEnti = aP0_ScdTipEnti;
         objpmap025.AV18ScdCodEnti = aP1_ScdCodEnti;
         objpmap025.AV9Conteudo = "" ;
         objpmap025.context.SetSubmitInitialConfig(context);
         objpmap025.initialize();
         ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpmap025);
         aP2_Conteudo=this.AV9Conteudo;
      }

      /// <summary>
      /// stateInfo is the queued pmap025, so executePrivate runs on that object's fields and
      /// context, not on this one's.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pmap025)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Design", e);
         }
      }

      void executePrivate( )
      {
         // Parsed once for every type, including those that use the raw string; "." is the decimal
         // separator given to Val, and the cast truncates, so "42" gives 42 and "12.7" gives 12.
         AV8CodEntiNum = (int)(NumberUtil.Val( AV18ScdCodEnti, ".")) ;
         AV9Conteudo = "" ;
         // The type checks are separate ifs, not else-if chains; because the codes differ, only
         // one branch sets the content, and a type matching none leaves it empty.
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "NU") == 0 )
         {
            /* Using cursor P000C2 */
            pr_default.execute(0, new Object[] {AV8CodEntiNum});
            // Only the first row is taken, because the body breaks after one assignment. If the
            // status is 101 right after execute, the body never runs and the content stays empty;
            // close follows either way.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A453CvdValCont = P000C2_A453CvdValCont[0] ;
               A251CvdNro = P000C2_A251CvdNro[0] ;
               AV9Conteudo = A453CvdValCont ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(0);
         }
         // Same first-row pattern on cursor 1, taking A558EdiNomAbre as the content.
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "ED") == 0 )
         {
            /* Using cursor P000C3 */
            pr_default.execute(1, new Object[] {AV8CodEntiNum});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A43EdiNro = P000C3_A43EdiNro[0] ;
               A558EdiNomAbre = P000C3_A558EdiNomAbre[0] ;
               AV9Conteudo = A558EdiNomAbre ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(1);
         }
         // Same first-row pattern on cursor 2, taking A380AtdDesIden.
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "AT") == 0 )
         {
            /* Using cursor P000C4 */
            pr_default.execute(2, new Object[] {AV8CodEntiNum});
            while ( (pr_default.getStatus(2) != 101) )
            {
               A255AtdNro = P000C4_A255AtdNro[0] ;
               A380AtdDesIden = P000C4_A380AtdDesIden[0] ;
               AV9Conteudo = A380AtdDesIden ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(2);
         }
         // Same first-row pattern on cursor 3; its key column A42FunCod is a short, unlike the int
         // keys of the other cursors.
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "FU") == 0 )
         {
            /* Using cursor P000C5 */
            pr_default.execute(3, new Object[] {AV8CodEntiNum});
            while ( (pr_default.getStatus(3) != 101) )
            {
               A42FunCod = P000C5_A42FunCod[0] ;
               A652FunDesAbre = P000C5_A652FunDesAbre[0] ;
               AV9Conteudo = A652FunDesAbre ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(3);
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "ID") == 0 )
         {
            // Takes a three-character piece of the code string starting at position 1; if that
            // piece is blank after RTrim, no lookup runs and the content stays empty.
            AV13IdiCod = StringUtil.Substring( AV18ScdCodEnti, 1, 3) ;
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13IdiCod)) )
            {
               // Both arguments go by reference, and the description comes back in AV14IdiDes.
               new garnorex217(context ).execute(  ref  AV13IdiCod,  ref  AV14IdiDes) ;
               AV9Conteudo = AV14IdiDes ;
            }
         }
         // Passes "OBTEM" as the mode, and garnorex214 fills in the name by reference.
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "LP") == 0 )
         {
            AV15LpuCod = (int)(AV8CodEntiNum) ;
            GXt_char1 = "OBTEM" ;
            new garnorex214(context ).execute(  ref  AV15LpuCod,  ref  AV16LpuNom,  ref  AV17LpuNomSemA,  ref  GXt_char1) ;
            AV9Conteudo = AV16LpuNom ;
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "DC") == 0 )
         {
            // The numeric entity code is used as a document number; the content copied into
            // GXt_char1 beforehand is replaced by the out value.
            AV12DocNro = (int)(AV8CodEntiNum) ;
            GXt_char1 = AV9Conteudo ;
            new retornatitulosubtitulodedocumento(context ).execute(  AV12DocNro, out  GXt_char1) ;
            AV9Conteudo = GXt_char1 ;
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "AR") == 0 )
         {
            // The entity code string itself becomes the content, untouched until the final Trim.
            AV9Conteudo = AV18ScdCodEnti ;
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "CD") == 0 )
         {
            AV9Conteudo = "Não encontrado" ;
         }
         // A range test rather than equality. Any type code that StrCmp places between T1 and TF
         // inclusive, such as T3, is passed with the numeric code to
         // retornavalordetabelacomplementardacatalogacao.
         if ( ( StringUtil.StrCmp(AV19ScdTipEnti, "T1") >= 0 ) && ( StringUtil.StrCmp(AV19ScdTipEnti, "TF") <= 0 ) )
         {
            GXt_char1 = AV9Conteudo ;
            new retornavalordetabelacomplementardacatalogacao(context ).execute(  AV19ScdTipEnti,  AV8CodEntiNum, out  GXt_char1) ;
            AV9Conteudo = GXt_char1 ;
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "AU") == 0 )
         {
            /* Using cursor P000C6 */
            pr_default.execute(4, new Object[] {AV8CodEntiNum});
            while ( (pr_default.getStatus(4) != 101) )
            {
               A41AutNro = P000C6_A41AutNro[0] ;
               A386AutNom = P000C6_A386AutNom[0] ;
               AV9Conteudo = A386AutNom ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(4);
         }
         if ( StringUtil.StrCmp(AV19ScdTipEnti, "PC") == 0 )
         {
            /* Using cursor P000C7 */
            pr_default.execute(5, new Object[] {AV8CodEntiNum});
            while ( (pr_default.getStatus(5) != 101) )
            {
               A45PchNro = P000C7_A45PchNro[0] ;
               A465PchDes = P000C7_A465PchDes[0] ;
               AV9Conteudo = A465PchDes ;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            pr_default.close(5);
         }
         // Trims the result of whichever branch ran, so padding around a fetched value is removed;
         // when no branch matched, the content is the empty string.
         AV9Conteudo = StringUtil.Trim( AV9Conteudo) ;
         cleanup();
      }

      /// <summary>
      /// Closes connections only when this instance created its own context, then calls
      /// exitApplication.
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

      protected void CloseOpenCursors()
      {
      }

      /// <summary>
      /// The buffer arrays must exist before pr_default is built, because the provider is handed
      /// these same array objects. Each cursor n writes into the nth group, which executePrivate
      /// then reads at index 0.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "" ;
         P000C2_A453CvdValCont = new String[] {""} ;
         P000C2_A251CvdNro = new int[1] ;
         A453CvdValCont = "" ;
         P000C3_A43EdiNro = new int[1] ;
         P000C3_A558EdiNomAbre = new String[] {""} ;
         A558EdiNomAbre = "" ;
         P000C4_A255AtdNro = new int[1] ;
         P000C4_A380AtdDesIden = new String[] {""} ;
         A380AtdDesIden = "" ;
         P000C5_A42FunCod = new short[1] ;
         P000C5_A652FunDesAbre = new String[] {""} ;
         A652FunDesAbre = "" ;
         AV13IdiCod = "" ;
         AV14IdiDes = "" ;
         AV16LpuNom = "" ;
         AV17LpuNomSemA = "" ;
         GXt_char1 = "" ;
         P000C6_A41AutNro = new int[1] ;
         P000C6_A386AutNom = new String[] {""} ;
         A386AutNom = "" ;
         P000C7_A45PchNro = new int[1] ;
         P000C7_A465PchDes = new String[] {""} ;
         A465PchDes = "" ;
         // Group order must match the cursor indexes 0 to 5 used in executePrivate; moving a group
         // would put one cursor's columns into another cursor's arrays.
         pr_default = new DataStoreProvider(context, new pmap025__default(),
            new Object[][] {
                new Object[] {
               P000C2_A453CvdValCont, P000C2_A251CvdNro
               }
               , new Object[] {
               P000C3_A43EdiNro, P000C3_A558EdiNomAbre
               }
               , new Object[] {
               P000C4_A255AtdNro, P000C4_A380AtdDesIden
               }
               , new Object[] {
               P000C5_A42FunCod, P000C5_A652FunDesAbre
               }
               , new Object[] {
               P000C6_A41AutNro, P000C6_A386AutNom
               }
               , new Object[] {
               P000C7_A45PchNro, P000C7_A465PchDes
               }
            }
         );
         context.Gx_err = 0;
      }

      private short A42FunCod ;
      private int AV8CodEntiNum ;
      private int A251CvdNro ;
      private int A43EdiNro ;
      private int A255AtdNro ;
      private int AV15LpuCod ;
      private int AV12DocNro ;
      private int A41AutNro ;
      private int A45PchNro ;
      private int AV22Tamanho ;
      private String AV19ScdTipEnti ;
      private String AV18ScdCodEnti ;
      private String scmdbuf ;
      private String A558EdiNomAbre ;
      private String A380AtdDesIden ;
      private String A652FunDesAbre ;
      private String AV13IdiCod ;
      private String AV14IdiDes ;
      private String AV16LpuNom ;
      private String AV17LpuNomSemA ;
      private String GXt_char1 ;
      private String A386AutNom ;
      private String A465PchDes ;
      private String AV9Conteudo ;
      private String A453CvdValCont ;
      private String aP2_Conteudo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private String[] P000C2_A453CvdValCont ;
      private int[] P000C2_A251CvdNro ;
      private int[] P000C3_A43EdiNro ;
      private String[] P000C3_A558EdiNomAbre ;
      private int[] P000C4_A255AtdNro ;
      private String[] P000C4_A380AtdDesIden ;
      private short[] P000C5_A42FunCod ;
      private String[] P000C5_A652FunDesAbre ;
      private int[] P000C6_A41AutNro ;
      private String[] P000C6_A386AutNom ;
      private int[] P000C7_A45PchNro ;
      private String[] P000C7_A465PchDes ;
   }

}

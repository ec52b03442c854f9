/*
 * Builds three field rows tagged "111", "130" and "210" in memory, with 16, 16 and 5 subfield
 * rows, for the type code it is given, then hands every array to pgsp177. Field numbers continue
 * from the sequence value the caller passes. Each entry point runs initialize, which allocates the
 * arrays and fills string slots with empty strings, before executePrivate fills them. Field rows
 * go into 500-slot arrays counted by AV30i and subfield rows into 2000-slot arrays counted by
 * AV31j, with AV20DicTipMat written under both counters. After execute, the sequence argument is
 * three higher than it was.
 */
using System;

using GeneXus;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs {
	/// <summary>
	/// All inputs, counters and arrays are instance fields, so a run depends on initialize having
	/// just reset them; executeSubmit runs on a separate instance it creates.
	/// </summary>
	public class pgsp123a : GXProcedure {
		/// <summary>
		/// Standalone constructor: creates its own context and loads data stores into it. It sets
		/// IsMain, which makes cleanup close that context's connections, and applies the default
		/// theme.
		/// </summary>
		public pgsp123a( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores(context);
			IsMain = true ;
      context.SetDefaultTheme("MultiAcervo") ;

		}

		/// <summary>
		/// Constructor for use from another program: it shares the caller's context and clears
		/// IsMain, so cleanup leaves the caller's connections open.
		/// </summary>
		public pgsp123a( IGxContext context )
		{
			this.context = context;
			IsMain = false ;
		}

		public void release( )
		{
		}

		/// <summary>
		/// Runs synchronously: it copies both arguments into fields, then runs initialize before
		/// executePrivate, because executePrivate writes into the arrays initialize allocates. It
		/// then copies the fields back. AV18DicTip returns unchanged; AV17DicNroSeq1 returns three
		/// higher (5 becomes 8) because executePrivate adds one per field row and never passes that
		/// field to pgsp177.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
                             ref short aP1_DicNroSeq1 )
		{
			this.AV18DicTip = aP0_DicTip;
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			initialize();
			executePrivate();
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Function-style entry whose sequence argument is the aP1_DicNroSeq1 field. That field is
		/// 0 on a fresh instance, and because execute writes the result back into it, it holds the
		/// previous result on a later call. The method returns the new sequence, e.g. 0 in gives 3.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// Queues the run and returns at once. The work happens on a new instance built with the
		/// standalone constructor, so it owns its context and has IsMain set. The caller's context
		/// goes to SetSubmitInitialConfig, and initialize runs before queueing so the arrays exist
		/// when the pool thread starts.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
                                   ref short aP1_DicNroSeq1 )
		{
			pgsp123a objpgsp123a;
			objpgsp123a = new pgsp123a();
			objpgsp123a.AV18DicTip = aP0_DicTip;
			objpgsp123a.AV17DicNroSeq1 = aP1_DicNroSeq1;
         objpgsp123a.context.SetSubmitInitialConfig(context);
			objpgsp123a.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch ) ), objpgsp123a);
			// These write-backs read this instance's fields, not the queued instance's, so the ref
			// arguments do not carry the background result.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// Pool-thread entry: casts the state object back to the instance executeSubmit queued and
		/// runs executePrivate on it.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pgsp123a)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an
				// exception left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog( "Design", e);
			}
		}

		/// <summary>
		/// Fills the arrays with a fixed set of rows, then calls pgsp177. AV30i counts field rows
		/// and AV31j counts subfield rows. Each counter is raised just before the row it indexes is
		/// written, so it always equals the number of rows written so far. Slots are indexed at
		/// counter minus one because counting starts at 1.
		/// </summary>
		void executePrivate( )
		{
		   // Shows the incoming sequence value, before any increment, as a three-character number
		   // with no decimals.
		   Gx_msg = StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
		   context.StatusMessage( Gx_msg);
		   // First field row. The sequence is raised before the row is written, so with an
		   // incoming 5 this field gets DicNro 6, and AV15DicNroOrd gets the same 6.
		   AV30i = 1;
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   // AV20DicTipMat is also written at subfield indexes below, always with the same
		   // AV18DicTip, so every slot in use holds the caller's type code.
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "S";
		   AV14DicNroEti[AV30i-1] = "111";
		   AV12DicNomRod[AV30i-1] = "Entrada principal- nome de evento ";
		   AV11DicNomCam[AV30i-1] = "Autor evento";
		   AV10DicIndCam[AV30i-1] = "NR";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // Subfield rows of the first field begin here. AV31j starts at 1, and AV28DisNroSeq1
		   // numbers subfields from 1 within this field. Each subfield row links to its field
		   // through AV16DicNroSeq, which copies the current AV17DicNroSeq1.
		   AV31j = 1;
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   // In this field only the first four subfields get "S" in AV22DisIndAti; the rest get
		   // "N".
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Nome do evento ou jurisdição";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "AT";
		   // AV34DisNroOrdem is written as a literal, and in every row it matches AV28DisNroSeq1,
		   // so both run 1, 2, 3 within each field.
		   AV34DisNroOrdem[AV31j-1] = 1;
		   // Every further subfield repeats this step: raise AV31j and AV28DisNroSeq1 together,
		   // then write the row. For this field AV31j runs from 1 to 16.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "c";
		   AV26DisNomSub[AV31j-1] = "Local do evento";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 2;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "d";
		   AV26DisNomSub[AV31j-1] = "Data do evento";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 3;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "e";
		   AV26DisNomSub[AV31j-1] = "Unidade subordinada";
		   // Rows differ in AV25DisIndSub ("NR" or "R") and AV29DisTipEnti ("AT" or "NU");
		   // AV23DisIndRec is "S" and AV24DisIndRes is "N" in every row.
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "AT";
		   AV34DisNroOrdem[AV31j-1] = 4;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "f";
		   AV26DisNomSub[AV31j-1] = "Data da obra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "AT";
		   AV34DisNroOrdem[AV31j-1] = 5;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "g";
		   AV26DisNomSub[AV31j-1] = "Miscelânea";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 6;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "k";
		   AV26DisNomSub[AV31j-1] = "Subcabeçalho";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 7;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "l";
		   AV26DisNomSub[AV31j-1] = "Idioma da obra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 8;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "n";
		   AV26DisNomSub[AV31j-1] = "Número de parte/ seção/ evento";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 9;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "p";
		   AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 10;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "q";
		   AV26DisNomSub[AV31j-1] = "Nome do evento que segue nome jurisd. na entrada";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 11;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "t";
		   AV26DisNomSub[AV31j-1] = "Título da obra ";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 12;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "u";
		   AV26DisNomSub[AV31j-1] = "Afiliação";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 13;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   // Subfield codes include digits; "4", "6" and "8" come after the letters, and their
		   // order numbers keep them after the letters.
		   AV21DisCodSub[AV31j-1] = "4";
		   AV26DisNomSub[AV31j-1] = "Código relacionador";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 14;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "6";
		   AV26DisNomSub[AV31j-1] = "Ligação";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 15;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // The last subfield of the first field leaves AV31j at 16 with no further increment, so
		   // the next subfield block raises it before writing.
		   AV34DisNroOrdem[AV31j-1] = 16;
		   // Second field row. The field counter and the sequence go up before this row and before
		   // its subfields copy AV17DicNroSeq1. With an incoming 5 this field is 7, and all of its
		   // subfields carry 7.
		   AV30i = (short)(AV30i+1);
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   // The second and third field rows get "N" in AV9DicIndAti; only the first gets "S".
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "130";
		   AV12DicNomRod[AV30i-1] = "Entrada principal- Título Uniforme";
		   AV11DicNomCam[AV30i-1] = "Titulo uniforme";
		   AV10DicIndCam[AV30i-1] = "NR";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // AV31j continues from the previous field instead of restarting, so this field's
		   // subfields take slots 17 to 32. AV28DisNroSeq1 goes back to 1 for numbering within the
		   // field.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   // In this field only subfields "a" and "d" are written with "S" as active.
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Título uniforme";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "d";
		   AV26DisNomSub[AV31j-1] = "Data da assinatura do tratado";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 2;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "f";
		   AV26DisNomSub[AV31j-1] = "Data da obra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 3;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "g";
		   AV26DisNomSub[AV31j-1] = "Miscelânea";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 4;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "h";
		   AV26DisNomSub[AV31j-1] = "Meio Físico";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 5;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "k";
		   AV26DisNomSub[AV31j-1] = "Subcabeçalho";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 6;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "l";
		   AV26DisNomSub[AV31j-1] = "Idioma da obra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 7;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "m";
		   AV26DisNomSub[AV31j-1] = "Meio de apresentação da música";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 8;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "n";
		   AV26DisNomSub[AV31j-1] = "Número de parte/ seção da obra";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 9;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "o";
		   AV26DisNomSub[AV31j-1] = "Informação de arranjo para a música";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 10;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "p";
		   AV26DisNomSub[AV31j-1] = "Nome de parte/ seção da obra";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 11;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "r";
		   AV26DisNomSub[AV31j-1] = "Chave para música";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 12;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "s";
		   AV26DisNomSub[AV31j-1] = "Versão";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 13;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "t";
		   AV26DisNomSub[AV31j-1] = "Título da obra";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 14;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "6";
		   AV26DisNomSub[AV31j-1] = "Ligação ";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 15;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // The last subfield of the second field leaves AV31j at 32.
		   AV34DisNroOrdem[AV31j-1] = 16;
		   // Third field row: i becomes 3 and the sequence goes up a third time, so an incoming 5
		   // ends at 8, the value execute returns.
		   AV30i = (short)(AV30i+1);
		   AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
		   AV20DicTipMat[AV30i-1] = AV18DicTip;
		   AV13DicNro[AV30i-1] = AV17DicNroSeq1;
		   AV9DicIndAti[AV30i-1] = "N";
		   AV14DicNroEti[AV30i-1] = "210";
		   AV12DicNomRod[AV30i-1] = "Título chave abreviado";
		   AV11DicNomCam[AV30i-1] = "Tít. Chave abrev";
		   AV10DicIndCam[AV30i-1] = "NR";
		   AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
		   // This field's subfields take slots 33 to 37; only the first three, "a", "b" and "2",
		   // are written as active.
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = 1;
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "a";
		   AV26DisNomSub[AV31j-1] = "Título abreviado";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 1;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "b";
		   AV26DisNomSub[AV31j-1] = "Informação qualificadora";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 2;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "S";
		   AV21DisCodSub[AV31j-1] = "2";
		   AV26DisNomSub[AV31j-1] = "Fonte";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 3;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "6";
		   AV26DisNomSub[AV31j-1] = "Ligação";
		   AV25DisIndSub[AV31j-1] = "NR";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   AV34DisNroOrdem[AV31j-1] = 4;
		   AV31j = (short)(AV31j+1);
		   AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
		   AV20DicTipMat[AV31j-1] = AV18DicTip;
		   AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
		   AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
		   AV22DisIndAti[AV31j-1] = "N";
		   AV21DisCodSub[AV31j-1] = "8";
		   AV26DisNomSub[AV31j-1] = "Ligação de campo e seqüência";
		   AV25DisIndSub[AV31j-1] = "R";
		   AV23DisIndRec[AV31j-1] = "S";
		   AV24DisIndRes[AV31j-1] = "N";
		   AV29DisTipEnti[AV31j-1] = "NU";
		   // Final row: AV31j ends at 37 and AV30i at 3, well inside the 2000 and 500 slots
		   // initialize allocates.
		   AV34DisNroOrdem[AV31j-1] = 5;
		   // Passes twenty values by ref: eight field arrays starting with AV20DicTipMat, the
		   // field count AV30i, ten subfield arrays, then the subfield count AV31j. The counts
		   // mark how many leading slots hold rows; the remaining slots keep initialize's empty
		   // strings and zeros. AV17DicNroSeq1 is not passed, so the returned sequence does not
		   // depend on this call.
		   new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
		   // cleanup runs inside executePrivate, so both the synchronous and the pool-thread paths
		   // reach it; execute still copies the fields back afterwards.
		   cleanup();
		}

		/// <summary>
		/// Closes cursors, then closes the context's connections only when IsMain marks this
		/// instance as owner of its context, then calls exitApplication.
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

		/// <summary>
		/// Empty, since this procedure opens no cursors; cleanup still calls it first.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every array and puts an empty string in each string slot, so no slot is null;
		/// short arrays keep their default 0. AV20DicTipMat has 2000 slots like the subfield arrays
		/// because the subfield counter also indexes it; the other field arrays have 500. Gx_err is
		/// reset to 0. This must run before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			Gx_msg = "";
			AV20DicTipMat = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV20DicTipMat[GX_I-1] = "";
			}
			AV13DicNro = new short [500] ;
			AV9DicIndAti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV9DicIndAti[GX_I-1] = "";
			}
			AV14DicNroEti = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV14DicNroEti[GX_I-1] = "";
			}
			AV12DicNomRod = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV12DicNomRod[GX_I-1] = "";
			}
			AV11DicNomCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV11DicNomCam[GX_I-1] = "";
			}
			AV10DicIndCam = new string [500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I = (int)(GX_I+1) )
			{
				AV10DicIndCam[GX_I-1] = "";
			}
			AV15DicNroOrd = new short [500] ;
			AV16DicNroSeq = new short [2000] ;
			AV27DisNroSeq = new short [2000] ;
			AV22DisIndAti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV22DisIndAti[GX_I-1] = "";
			}
			AV21DisCodSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV21DisCodSub[GX_I-1] = "";
			}
			AV26DisNomSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV26DisNomSub[GX_I-1] = "";
			}
			AV25DisIndSub = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV25DisIndSub[GX_I-1] = "";
			}
			AV23DisIndRec = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV23DisIndRec[GX_I-1] = "";
			}
			AV24DisIndRes = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV24DisIndRes[GX_I-1] = "";
			}
			AV29DisTipEnti = new string [2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I = (int)(GX_I+1) )
			{
				AV29DisTipEnti[GX_I-1] = "";
			}
			AV34DisNroOrdem = new short [2000] ;
			context.Gx_err = 0;
		}

		/// <summary>
		/// Loop counter used only by initialize's fill loops.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Running sequence number: the caller's starting value, raised once per field row and
		/// returned through execute.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// Count of field rows written, which is also the 1-based index of the current field row.
		/// </summary>
		private short AV30i ;
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// Count of subfield rows across all fields and 1-based index of the current one; it does
		/// not restart per field.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// Subfield number within the current field, reset to 1 at each new field row.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// For each subfield row, the sequence number of the field row it belongs to.
		/// </summary>
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Type code from the caller, copied into AV20DicTipMat for every row and returned
		/// unchanged.
		/// </summary>
		private string AV18DicTip ;
		private string Gx_msg ;
		private string[] AV20DicTipMat ;
		private string[] AV9DicIndAti ;
		private string[] AV14DicNroEti ;
		private string[] AV12DicNomRod ;
		private string[] AV11DicNomCam ;
		private string[] AV10DicIndCam ;
		private string[] AV22DisIndAti ;
		private string[] AV21DisCodSub ;
		private string[] AV26DisNomSub ;
		private string[] AV25DisIndSub ;
		private string[] AV23DisIndRec ;
		private string[] AV24DisIndRes ;
		private string[] AV29DisTipEnti ;
		private string aP0_DicTip ;
		/// <summary>
		/// Holds executeUdp's sequence argument and keeps the last result between calls on the same
		/// instance.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}

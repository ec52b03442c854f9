/*
 * Turns a material type and a running field counter into a fixed set of dictionary rows held in
 * parallel arrays, then hands every array on for further processing. Control enters through
 * execute, executeUdp or executeSubmit. Each path copies the inputs into instance fields and runs
 * initialize to allocate and blank the arrays, and only then reaches executePrivate.
 * executePrivate writes every row from literals and calls pgsp177 with twenty arguments. Field
 * rows and subfield rows live in separate array families that share only DicTipMat. They are
 * linked by the field number that each subfield row stores in DicNroSeq. Nothing is read from
 * outside: every value except DicTip and the counter is a literal written in the code.
 */
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Programs;
using System;
using System.Threading;
using GeneXus.Attributes;
namespace GeneXus.Programs {
	/// <summary>
	/// Builds, for the material type given in DicTip, four field rows (767, 770, 772, 773) and
	/// their 89 subfield rows in parallel arrays. It advances the caller's field counter once per
	/// field and passes every array to pgsp177.
	/// </summary>
	public class pgsp134 : GXProcedure {
		/// <summary>
		/// This constructor creates its own context, so IsMain is true and cleanup closes that
		/// context's connections when the run ends.
		/// </summary>
		public pgsp134( )
		{
			// Everything the run later touches through context is this object when the instance is
			// built here, including the error code that initialize resets and the context passed
			// into pgsp177.
			context = new GxContext( );
			// Data stores are loaded only on this path. The borrowing constructor does not load
			// them, so a borrowed context is used in whatever state its owner left it.
			DataStoreUtil.LoadDataStores( context) ;
			IsMain = true;
			// The theme name is set only on a self-owned context, so a context handed in by a
			// caller keeps whatever theme it already had.
			context.SetDefaultTheme("MultiAcervo");
		}

		/// <summary>
		/// This constructor borrows the caller's context. IsMain is false, so cleanup leaves those
		/// connections open for the caller.
		/// </summary>
		public pgsp134( IGxContext context )
		{
			// The reference is stored as given, so the caller sees the Gx_err reset done in
			// initialize and anything pgsp177 does through this context.
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// This method has no body. Connections are handled in cleanup, which executePrivate calls
		/// as its last step, so calling release afterwards changes nothing.
		/// </summary>
		public void release( )
		{
		}

		/// <summary>
		/// DicNroSeq1 is read and then written back, so the caller sees the counter after the four
		/// fields are added. For example, an input of 10 numbers the fields 11, 12, 13 and 14 and
		/// returns 14.
		/// </summary>
		public void execute( ref string aP0_DicTip ,
							 ref short aP1_DicNroSeq1 )
		{
			// The inputs are stored in fields because executePrivate takes no parameters and works
			// entirely on instance state. The fields must therefore be set before it runs.
			this.AV18DicTip = aP0_DicTip;
			// No range check is made on the incoming counter. Any short value is accepted, and the
			// four increments start from it.
			this.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// initialize allocates every array that executePrivate indexes, so it has to run
			// first. Calling executePrivate alone would hit null arrays.
			initialize();
			// When this instance owns its context, the connections are already closed by the time
			// executePrivate returns here, because cleanup is its final statement.
			executePrivate();
			// These are copied back only after executePrivate has finished, including its cleanup
			// call.
			aP0_DicTip=this.AV18DicTip;
			// Only the counter can differ from what came in. executePrivate reads AV18DicTip into
			// DicTipMat but never assigns it, so the caller's DicTip string comes back unchanged.
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// There is no counter parameter. The class field aP1_DicNroSeq1 is passed to execute as
		/// the ref argument, so that field both seeds the numbering and receives the result.
		/// </summary>
		public short executeUdp( ref string aP0_DicTip )
		{
			// On a new instance that field holds the default 0. The four fields are therefore
			// numbered 1, 2, 3 and 4, and 4 is written back into the field.
			execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
			// AV17DicNroSeq1 and aP1_DicNroSeq1 hold the same value at this point: the number
			// given to field 773.
			return AV17DicNroSeq1 ;
		}

		/// <summary>
		/// The work runs on a new instance queued to the thread pool, and this method returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( ref string aP0_DicTip ,
								   ref short aP1_DicNroSeq1 )
		{
			pgsp134 objpgsp134;
			// The new instance is built with the parameterless constructor, so it owns its context
			// and closes those connections in cleanup.
			objpgsp134 = new pgsp134();
			// The inputs are written straight into the new instance's fields. execute is not used
			// on this path, so the initialize call below has to be made here instead.
			objpgsp134.AV18DicTip = aP0_DicTip;
			objpgsp134.AV17DicNroSeq1 = aP1_DicNroSeq1;
			// The new context takes its initial settings from the caller's context before
			// initialize runs.
			objpgsp134.context.SetSubmitInitialConfig(context);
			// initialize runs on the calling thread before queuing, so every array already exists
			// when the pool thread starts writing rows.
			objpgsp134.initialize();
			// The delegate is bound to this instance's executePrivateCatch, but the state object
			// is objpgsp134. That method casts its argument and calls executePrivate on it. All
			// row writes, the pgsp177 call and cleanup therefore happen on the new instance, and
			// this instance's arrays and counter stay as they were.
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpgsp134);
			// These values come from this instance, not from the queued one. The counter it
			// computes is therefore never handed back through these parameters.
			aP0_DicTip=this.AV18DicTip;
			aP1_DicNroSeq1=this.AV17DicNroSeq1;
		}

		/// <summary>
		/// This is the thread-pool entry point. stateInfo is always the pgsp134 instance queued in
		/// executeSubmit.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			// Only executePrivate is inside the try. Because cleanup is its last statement, an
			// exception thrown earlier in it, for instance from pgsp177, arrives here without
			// cleanup having run.
			try
			{
				 ((pgsp134)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				// The exception is written to the event log and not rethrown, since an exception
				// left unhandled on a pool thread would end the whole process.
				GXUtil.SaveToEventLog("Design", e);
			}
		}

		/// <summary>
		/// i counts field rows and j counts subfield rows across all four fields; j is never reset
		/// between fields. DisNroSeq1 numbers the subfields within one field and restarts at 1 for
		/// each field. The run ends with i = 4 and j = 22 + 22 + 22 + 23 = 89.
		/// </summary>
		void executePrivate( )
		{
			// Row indexes are 1-based, and every array access subtracts 1.
			AV30i = 1;
			// The counter is incremented before use, so the first field gets the input value plus
			// 1.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// DicTipMat is indexed by i for field rows and by j for subfield rows. Both write the
			// same DicTip value, so the overlapping slots hold the same content either way.
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			// With an input counter of 10, field 767 is numbered 11. The same 11 goes into
			// DicNroOrd below and into DicNroSeq on each of its 22 subfield rows.
			AV13DicNro[AV30i - 1] = AV17DicNroSeq1;
			// All four field rows get DicIndAti "S" and DicIndCam "R". Only the number, tag, names
			// and order vary between them.
			AV9DicIndAti[AV30i - 1] = "S";
			// The tag is a string literal. The four fields use 767, 770, 772 and 773 in that
			// order, so the tags rise together with the DicNro values they are given.
			AV14DicNroEti[AV30i - 1] = "767";
			AV12DicNomRod[AV30i - 1] = "Entrada de tradução";
			// For 767, 770 and 772, DicNomCam holds a shortened form of the DicNomRod text. Field
			// 773 uses the same text for both.
			AV11DicNomCam[AV30i - 1] = "Entr.tradução";
			AV10DicIndCam[AV30i - 1] = "R";
			// The display order of a field is its number, so the fields sort in the order they are
			// built here.
			AV15DicNroOrd[AV30i - 1] = AV17DicNroSeq1;
			// j is set to 1 only for the first field. Later fields continue from the last subfield
			// row.
			AV31j = 1;
			// The subfield sequence restarts at 1 for every field.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			// Each subfield row carries its field's number in DicNroSeq, which is what ties it to
			// that field.
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			// Here DisNroSeq equals j on every row because both start at 1. In later fields j
			// keeps counting while DisNroSeq restarts, giving j = DisNroSeq + 22 for 770, j =
			// DisNroSeq + 44 for 772 and j = DisNroSeq + 66 for 773.
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			// All 89 subfield rows get DisIndAti "S", DisIndRec "S", DisIndRes "N" and DisTipEnti
			// "NU". The code, name, DisIndSub, sequence and order are what differ from row to row.
			AV22DisIndAti[AV31j - 1] = "S";
			// Codes are single characters stored as strings, letters first and then digits. Every
			// field's list closes with 6, 7 and 8.
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			// DisIndSub depends only on the subfield code and agrees across all four fields. It is
			// "R" for g, k, n, o, r, w, z and 8, and "NR" for every other code.
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// The order number is a literal that must stay in step with DisNroSeq1. Within this
			// field both run from 1 to 22, so inserting a subfield means renumbering every literal
			// after it.
			AV34DisNroOrdem[AV31j - 1] = 1;
			// j and DisNroSeq1 advance together before each subfield after the first. They do not
			// advance after a field's last subfield, which is why the next field increments j
			// itself.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			// Each subfield row repeats the same eleven assignments: DicTipMat, DicNroSeq,
			// DisNroSeq, the four constant flags, code, name, DisIndSub and order. A new subfield
			// needs all eleven. If one is left out, that array keeps its blank slot for the row.
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// b is row 2, at index 1, with DisNroSeq 2 and order 2. a and b hold orders 1 and 2 in
			// all four fields.
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// c is row 3 with order 3. Because c is present, d, g and the later letters here keep
			// order numbers that 770 and 772 repeat exactly.
			AV21DisCodSub[AV31j - 1] = "c";
			AV26DisNomSub[AV31j - 1] = "Informação qualificadora";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "d";
			AV26DisNomSub[AV31j - 1] = "Lugar, editor, e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// g is the first code in the list marked "R", at row 5 with order 5.
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// Here i is placed before h in the order. The 773 block places h before i.
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// i takes order 6 here, and in 770 and 772 as well. In 773 it also keeps order 6, even
			// though h moves ahead of it there.
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "h";
			// This h name is "Descrição Física" with a capital F. 770 writes it in lower case, and
			// 772 and 773 use a longer name, so the four h rows do not share one name string.
			AV26DisNomSub[AV31j - 1] = "Descrição Física";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// k is row 8 with order 8. It is the second code marked "R".
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// m, n and o run through orders 9 to 11 here and in 770 and 772. Field 773 gives them
			// 8 to 10.
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			// The name here spells ítem with an accent. The o rows of 770, 772 and 773 write item
			// without one.
			AV26DisNomSub[AV31j - 1] = "Outro identificador de ítem";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "r";
			AV26DisNomSub[AV31j - 1] = "Número de relatório";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// r, s and t sit at orders 12, 13 and 14. These three keep the same orders in all four
			// fields, 773 included.
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "u";
			// This u name is in English and is the same text in all four fields.
			AV26DisNomSub[AV31j - 1] = "Standard Technical Report Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			AV26DisNomSub[AV31j - 1] = "Número de controle do registro";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// x is row 17 with order 17, the same order it gets in each of the other three blocks.
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// z takes order 18 and y order 19, so the order follows this listing rather than the
			// code letters.
			AV21DisCodSub[AV31j - 1] = "z";
			AV26DisNomSub[AV31j - 1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			// Rows 20 to 22 of this field hold the digit codes 6, 7 and 8. Only 8 among them is
			// marked "R".
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// This is the last subfield of 767, leaving j = 22. There is no increment here because
			// the next field header does it.
			AV34DisNroOrdem[AV31j - 1] = 22;
			// Second field: i becomes 2 and the counter advances again, e.g. from 11 to 12.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			// Each field header makes the same eight assignments, indexed by i: DicTipMat, DicNro,
			// DicIndAti, DicNroEti, DicNomRod, DicNomCam, DicIndCam and DicNroOrd.
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			// With an input of 10 this is 12. That is the value each of the 770 subfield rows,
			// rows 23 to 44, carries in DicNroSeq.
			AV13DicNro[AV30i - 1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i - 1] = "S";
			// Tag 770 shares every subfield code, indicator and order with 767, and all names
			// except those of h and o. The block below therefore repeats 767's rows with only the
			// row indexes and DicNroSeq changed.
			AV14DicNroEti[AV30i - 1] = "770";
			AV12DicNomRod[AV30i - 1] = "Entrada de suplemento/ edição especial";
			AV11DicNomCam[AV30i - 1] = "Ent.suplem.espec";
			AV10DicIndCam[AV30i - 1] = "R";
			AV15DicNroOrd[AV30i - 1] = AV17DicNroSeq1;
			// This increment lifts j from 22 to 23, continuing the shared subfield rows instead of
			// overwriting row 22.
			AV31j = (short)(AV31j+1);
			// The subfield sequence restarts for field 770.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			// Rows 23 and 1 agree in every column except DicNroSeq, which now holds 770's number.
			// That value is what assigns the row to this field.
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// The order is 1 again because DisNroOrdem restarts with every field. An order number
			// identifies a subfield only together with DicNroSeq.
			AV34DisNroOrdem[AV31j - 1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "c";
			AV26DisNomSub[AV31j - 1] = "Informação qualificadora";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "d";
			AV26DisNomSub[AV31j - 1] = "Lugar, editor, e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "h";
			AV26DisNomSub[AV31j - 1] = "Descrição física";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			AV26DisNomSub[AV31j - 1] = "Outro identificador de item";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "r";
			AV26DisNomSub[AV31j - 1] = "Número de relatório";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "u";
			AV26DisNomSub[AV31j - 1] = "Standard Technical Report Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			AV26DisNomSub[AV31j - 1] = "Número de controle do registro";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "z";
			AV26DisNomSub[AV31j - 1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// This is the last subfield of 770, leaving j = 44.
			AV34DisNroOrdem[AV31j - 1] = 22;
			// Third field: i becomes 3 and the counter advances a third time.
			AV30i = (short)(AV30i+1);
			// With an input of 10, field 772 is numbered 13.
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			AV13DicNro[AV30i - 1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i - 1] = "S";
			// Rows 45 to 66 below belong to 772. Its codes, indicators and orders repeat those of
			// 770, and among the names only the h name differs.
			AV14DicNroEti[AV30i - 1] = "772";
			AV12DicNomRod[AV30i - 1] = "Entrada de registro fonte";
			AV11DicNomCam[AV30i - 1] = "Ent.reg.Fonte";
			AV10DicIndCam[AV30i - 1] = "R";
			AV15DicNroOrd[AV30i - 1] = AV17DicNroSeq1;
			// j moves from 44 to 45, the first subfield row of 772.
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			// When the input counter was 10, every 772 row carries 13 in DicNroSeq.
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "c";
			AV26DisNomSub[AV31j - 1] = "Informação qualificadora";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "d";
			AV26DisNomSub[AV31j - 1] = "Lugar, editor, e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "h";
			// For 772 the h name is the longer source form, the same text field 773 uses for its h
			// row.
			AV26DisNomSub[AV31j - 1] = "Descrição física da fonte";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			AV26DisNomSub[AV31j - 1] = "Outro identificador de item";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "r";
			AV26DisNomSub[AV31j - 1] = "Número de relatório";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "u";
			AV26DisNomSub[AV31j - 1] = "Standard Technical Report Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			AV26DisNomSub[AV31j - 1] = "Número de controle do registro";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "z";
			AV26DisNomSub[AV31j - 1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// This is the last subfield of 772, leaving j = 66.
			AV34DisNroOrdem[AV31j - 1] = 22;
			// Fourth field: i becomes 4 and the counter advances a fourth time. This is the value
			// the caller gets back.
			AV30i = (short)(AV30i+1);
			AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
			AV20DicTipMat[AV30i - 1] = AV18DicTip;
			// DicNro and DicNroOrd both take the final counter value, so 773 carries the highest
			// number and order of the four fields.
			AV13DicNro[AV30i - 1] = AV17DicNroSeq1;
			AV9DicIndAti[AV30i - 1] = "S";
			// The subfield list of 773 differs from the other three. It has no c, places h before
			// i, adds p and 3, and lists y before z, which makes 23 rows instead of 22.
			AV14DicNroEti[AV30i - 1] = "773";
			AV12DicNomRod[AV30i - 1] = "Entrada analítica";
			AV11DicNomCam[AV30i - 1] = "Entrada analítica";
			AV10DicIndCam[AV30i - 1] = "R";
			// A field added after 773 would need the same steps as here. It must increment i and
			// the counter, write the eight field columns, then increment j and reset DisNroSeq,
			// and it must stay within 500 field rows and 2000 subfield rows.
			AV15DicNroOrd[AV30i - 1] = AV17DicNroSeq1;
			// j moves from 66 to 67, the first subfield row of 773.
			AV31j = (short)(AV31j+1);
			// With j at 67 and DisNroSeq at 1, this block gives j = DisNroSeq + 66. Row 89
			// therefore has DisNroSeq 23.
			AV28DisNroSeq1 = 1;
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "a";
			AV26DisNomSub[AV31j - 1] = "Título da entrada principal";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// a and b keep orders 1 and 2, matching the other blocks. The first divergence comes
			// at row 69, where d takes order 3.
			AV34DisNroOrdem[AV31j - 1] = 1;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "b";
			AV26DisNomSub[AV31j - 1] = "Edição";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 2;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// Field 773 has no subfield c, so d takes order 3. Every later order number in this
			// block is one lower than in the other blocks, until p and 3 push the total to 23.
			AV21DisCodSub[AV31j - 1] = "d";
			// The d name here has no comma before e, unlike the d names in the other three fields.
			AV26DisNomSub[AV31j - 1] = "Lugar, editor e data de publicação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 3;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "g";
			AV26DisNomSub[AV31j - 1] = "Informação de relação";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 4;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// Here h is placed before i, unlike the other three fields.
			AV21DisCodSub[AV31j - 1] = "h";
			AV26DisNomSub[AV31j - 1] = "Descrição física da fonte";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// h takes order 5 here against 7 in the other blocks. One step comes from the missing
			// c and one from placing h ahead of i.
			AV34DisNroOrdem[AV31j - 1] = 5;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "i";
			AV26DisNomSub[AV31j - 1] = "Exibir texto";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// i keeps order 6, the same as elsewhere, because the missing c and the move of h
			// ahead of it cancel out.
			AV34DisNroOrdem[AV31j - 1] = 6;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "k";
			AV26DisNomSub[AV31j - 1] = "Dado de série para ítem relacionado";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 7;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "m";
			AV26DisNomSub[AV31j - 1] = "Detalhes específicos do material";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 8;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "n";
			AV26DisNomSub[AV31j - 1] = "Nota";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 9;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "o";
			AV26DisNomSub[AV31j - 1] = "Outro identificador de item";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 10;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// Subfield p appears only in field 773.
			AV21DisCodSub[AV31j - 1] = "p";
			AV26DisNomSub[AV31j - 1] = "Título abreviado";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// Adding p at order 11 brings the orders back in line. r, s, t, u, w and x carry 12 to
			// 17 here, exactly as in the other blocks.
			AV34DisNroOrdem[AV31j - 1] = 11;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "r";
			AV26DisNomSub[AV31j - 1] = "Número de relatório";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 12;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "s";
			AV26DisNomSub[AV31j - 1] = "Título uniforme";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 13;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "t";
			AV26DisNomSub[AV31j - 1] = "Título";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 14;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "u";
			AV26DisNomSub[AV31j - 1] = "Standard Technical Report Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 15;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "w";
			// The w name here is the shorter "Número de controle", while the other blocks use
			// "Número de controle do registro".
			AV26DisNomSub[AV31j - 1] = "Número de controle";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 16;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "x";
			AV26DisNomSub[AV31j - 1] = "ISSN- International Standard Serial Number";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 17;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// y comes before z here, at orders 18 and 19. The other three blocks give z order 18
			// and y order 19, so the two codes swap places in this field only.
			AV21DisCodSub[AV31j - 1] = "y";
			AV26DisNomSub[AV31j - 1] = "Designação CODEN";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 18;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "z";
			AV26DisNomSub[AV31j - 1] = "ISBN- International Standard Book Number";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// z is row 85 with DisNroSeq 19, the last letter code in this field.
			AV34DisNroOrdem[AV31j - 1] = 19;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			// Subfield 3 appears only in field 773. It shifts 6, 7 and 8 to orders 21, 22 and 23.
			AV21DisCodSub[AV31j - 1] = "3";
			AV26DisNomSub[AV31j - 1] = "Materiais especificados";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 20;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "6";
			AV26DisNomSub[AV31j - 1] = "Ligação";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 21;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "7";
			AV26DisNomSub[AV31j - 1] = "Subcampo de controle";
			AV25DisIndSub[AV31j - 1] = "NR";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			AV34DisNroOrdem[AV31j - 1] = 22;
			AV31j = (short)(AV31j+1);
			AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
			AV20DicTipMat[AV31j - 1] = AV18DicTip;
			AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
			AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
			AV22DisIndAti[AV31j - 1] = "S";
			AV21DisCodSub[AV31j - 1] = "8";
			AV26DisNomSub[AV31j - 1] = "Ligação de campo e seqüência";
			AV25DisIndSub[AV31j - 1] = "R";
			AV23DisIndRec[AV31j - 1] = "S";
			AV24DisIndRes[AV31j - 1] = "N";
			AV29DisTipEnti[AV31j - 1] = "NU";
			// This is the last subfield row, so j = 89 and the order number matches DisNroSeq1 =
			// 23.
			AV34DisNroOrdem[AV31j - 1] = 23;
			// All arrays are passed by ref together with i = 4 and j = 89, the counts of filled
			// field and subfield rows. Slots beyond those counts keep the values set in
			// initialize.
			new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
			// cleanup runs inside executePrivate, so both synchronous and thread-pool runs release
			// resources here. execute still copies its results back afterwards.
			cleanup();
		}

		/// <summary>
		/// Closes cursors, closes the connections only when this instance owns its context, and
		/// then exits.
		/// </summary>
		public override void cleanup( )
		{
			CloseOpenCursors();
			// IsMain is true only for the parameterless constructor. A context handed in by a
			// caller is left open.
			if ( IsMain )
			{
				// For an instance created by executeSubmit, this closes the connections of the
				// context built for the queued run, not those of the submitting caller.
				context.CloseConnections();
			}
			// This call follows the connection step whether or not this instance owns its context.
			exitApplication();
		}

		/// <summary>
		/// This method has no body, and nothing in this procedure opens a database cursor.
		/// </summary>
		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Allocates every array fresh, so each run starts from blank arrays even on an instance
		/// that has run before. execute and executeSubmit both call this before executePrivate.
		/// </summary>
		public override void initialize( )
		{
			// DicTipMat uses the 2000-slot size of the subfield arrays because j also indexes it,
			// and j reaches 89.
			AV20DicTipMat = new string[2000] ;
			// Filling with "" leaves unused slots empty instead of null for whatever reads the
			// arrays later.
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				// The loop runs GX_I from 1 to 2000 and writes index GX_I - 1, the same 1-based
				// convention executePrivate uses for i and j.
				AV20DicTipMat[GX_I - 1] = "";
			}
			// The field arrays hold 500 rows, of which this procedure fills 4.
			AV13DicNro = new short[500] ;
			AV9DicIndAti = new string[500] ;
			// Each string array gets its own fill loop because a new string array starts with null
			// in every slot.
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV9DicIndAti[GX_I - 1] = "";
			}
			AV14DicNroEti = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV14DicNroEti[GX_I - 1] = "";
			}
			AV12DicNomRod = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV12DicNomRod[GX_I - 1] = "";
			}
			AV11DicNomCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV11DicNomCam[GX_I - 1] = "";
			}
			AV10DicIndCam = new string[500] ;
			for ( GX_I = 1 ; GX_I <= 500 ; GX_I++ )
			{
				AV10DicIndCam[GX_I - 1] = "";
			}
			// The short arrays need no fill loop because their slots already default to 0.
			AV15DicNroOrd = new short[500] ;
			// The subfield arrays hold 2000 rows, of which this procedure fills 89.
			AV16DicNroSeq = new short[2000] ;
			// Past the 89 written rows these short arrays stay 0, while the string arrays hold
			// empty strings.
			AV27DisNroSeq = new short[2000] ;
			AV22DisIndAti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV22DisIndAti[GX_I - 1] = "";
			}
			AV21DisCodSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV21DisCodSub[GX_I - 1] = "";
			}
			AV26DisNomSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV26DisNomSub[GX_I - 1] = "";
			}
			AV25DisIndSub = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV25DisIndSub[GX_I - 1] = "";
			}
			AV23DisIndRec = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV23DisIndRec[GX_I - 1] = "";
			}
			AV24DisIndRes = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV24DisIndRes[GX_I - 1] = "";
			}
			AV29DisTipEnti = new string[2000] ;
			for ( GX_I = 1 ; GX_I <= 2000 ; GX_I++ )
			{
				AV29DisTipEnti[GX_I - 1] = "";
			}
			// This is the last array allocated. Once it exists, all eighteen arrays handed to
			// pgsp177 are in place.
			AV34DisNroOrdem = new short[2000] ;
			// The context error code is cleared before each run.
			context.Gx_err = 0;
		}

		/// <summary>
		/// The counter is a short and each increment is cast back to short, so it wraps silently.
		/// An input of 32767 would number the first field -32768.
		/// </summary>
		private short AV17DicNroSeq1 ;
		/// <summary>
		/// i indexes the 500-slot field arrays and DicTipMat. During a run it only takes the values
		/// 1 to 4.
		/// </summary>
		private short AV30i ;
		/// <summary>
		/// DicNro and DicNroOrd receive the same counter value in each of the four filled slots.
		/// </summary>
		private short[] AV13DicNro ;
		private short[] AV15DicNroOrd ;
		/// <summary>
		/// j ends at 89, far inside both short range and the 2000-slot arrays.
		/// </summary>
		private short AV31j ;
		/// <summary>
		/// This is reset to 1 at each field and advanced with j. It peaks at 22 in the first three
		/// fields and at 23 in field 773.
		/// </summary>
		private short AV28DisNroSeq1 ;
		/// <summary>
		/// Each filled slot holds the number of the field its row belongs to. The first three field
		/// numbers each fill 22 slots, and the fourth fills 23.
		/// </summary>
		private short[] AV16DicNroSeq ;
		private short[] AV27DisNroSeq ;
		private short[] AV34DisNroOrdem ;
		/// <summary>
		/// Used only as the index of the fill loops in initialize.
		/// </summary>
		private int GX_I ;
		/// <summary>
		/// Copied from the caller's argument and read into DicTipMat. No statement in the run
		/// assigns it.
		/// </summary>
		private string AV18DicTip ;
		/// <summary>
		/// After a run, slots 0 to 88 hold DicTip, with slots 0 to 3 written through both i and j.
		/// Slots 89 to 1999 stay empty.
		/// </summary>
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
		/// executeUdp passes this field as the ref counter, so after a run it holds the number
		/// given to field 773.
		/// </summary>
		private short aP1_DicNroSeq1 ;
	}

}

/*
 * Reads one document volume's text rows and linked "PC" and "AU" entries, and for each text passes
 * it to garnorex108, which fills the shared table AV18TabPal and its count AV17QtdPal. S11128 then
 * links each non-blank entry of that table to the document, the volume and the current DarNro
 * under the current type letter (T, P or A). When an entry is new under that letter, garnorex109
 * and garnorex113 create it first. All working state lives in instance fields that initialize
 * resets before each run, and cleanup commits the links when the run ends.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Resources;
using GeneXus.Utils;
using GeneXus.Procedure;
namespace GeneXus.Programs {
public class garnorex258 : GXProcedure {
	/// <summary>
	/// Creates a context of its own and loads its data stores before "Default" is fetched, so the
	/// data store exists when it is asked for. IsMain true makes cleanup close the connections this
	/// instance opened. executeSubmit builds its worker through this constructor.
	/// </summary>
	public garnorex258( )
	{
		context = new GxContext( );
		DataStoreUtil.LoadDataStores( context);
		this.dsDefault = context.GetDataStore("Default");
		IsMain = true;
	}
	/// <summary>
	/// Shares the caller's context, so IsMain false leaves closing the connections to the caller,
	/// while cleanup still commits.
	/// </summary>
	public garnorex258( IGxContext context )
	{
		this.context = context;
		IsMain = false;
		this.dsDefault = context.GetDataStore("Default");
	}
	public void release( )
	{
	}
	/// <summary>
	/// Runs synchronously: copies the arguments into fields, resets all state through initialize,
	/// does the whole run and copies the fields back. executePrivate never assigns AV8DocNro or
	/// AV15DvoNro, so both come back as they were passed.
	/// </summary>
	public void execute( ref int aP0_DocNro ,
                        ref int aP1_DvoNroVolume )
	{
		this.AV8DocNro = aP0_DocNro;
		this.AV15DvoNro = aP1_DvoNroVolume;
		initialize();
		executePrivate();
		aP0_DocNro=this.AV8DocNro;
		aP1_DvoNroVolume=this.AV15DvoNro;
	}

	/// <summary>
	/// Hands the work to a fresh instance with its own context and queues it on the thread pool, so
	/// the call returns before any link is written. The worker commits and closes its own
	/// connections.
	/// </summary>
	public void executeSubmit( ref int aP0_DocNro ,
                              ref int aP1_DvoNroVolume )
	{
		garnorex258 objpabp258;
		objpabp258 = new garnorex258();
		objpabp258.AV8DocNro = aP0_DocNro;
		objpabp258.AV15DvoNro = aP1_DvoNroVolume;
		objpabp258.initialize();
		// this is passed as the state object, but executePrivateCatch never reads it.
		System.Threading.ThreadPool.QueueUserWorkItem( objpabp258.executePrivateCatch, this);
		aP0_DocNro=this.AV8DocNro;
		aP1_DvoNroVolume=this.AV15DvoNro;
	}

	void executePrivateCatch( object stateInfo )
	{
		try
		{
			executePrivate();
		}
		catch ( Exception ex )
		{
			// The exception is written to the event log and not rethrown, since an exception left
			// unhandled on a pool thread would end the whole process.
			GXUtil.SaveToEventLog("Multiacervo", ex);
		}
	}

	/// <summary>
	/// The description must be read before the text rows, because each non-blank text row indexes
	/// it again.
	/// </summary>
	void executePrivate( )
	{
		AV29TemTer = "N";
		// Statement 0 takes the document and volume and has no result columns (its buffer list in
		// initialize is empty), so it is closed at once.
		pr_default.execute(0, new Object[] {AV8DocNro, AV15DvoNro});
		pr_default.close(0);
		pr_default.execute(1, new Object[] {AV8DocNro});
		// Only the first row is read; when there is none, AV32PerDes keeps the empty value set in
		// initialize and an empty text reaches garnorex108.
		while ( (pr_default.getStatus(1) != 101) )
		{
			A81PerNro = P00693_A81PerNro[0];
			n81PerNro = P00693_n81PerNro[0];
			A68DocNro = P00693_A68DocNro[0];
			A74DocCodA = P00693_A74DocCodA[0];
			n74DocCodA = P00693_n74DocCodA[0];
			A105PerDes = P00693_A105PerDes[0];
			n105PerDes = P00693_n105PerDes[0];
			A105PerDes = P00693_A105PerDes[0];
			n105PerDes = P00693_n105PerDes[0];
			AV32PerDes = A105PerDes;
			/* Exiting from a For First loop. */
			if (true) break;
		}
		pr_default.close(1);
		AV9PlrTip = "T";
		pr_default.execute(2, new Object[] {AV8DocNro, AV15DvoNro});
		while ( (pr_default.getStatus(2) != 101) )
		{
			A781DarTxt = P00694_A781DarTxt[0];
			n781DarTxt = P00694_n781DarTxt[0];
			A111DvoNro = P00694_A111DvoNro[0];
			A68DocNro = P00694_A68DocNro[0];
			A784DarNro = P00694_A784DarNro[0];
			// AV31DarNro must be set before S11128 runs, because S11128 writes it as the third key
			// of every link.
			AV31DarNro = A784DarNro;
			// RTrim makes a text of only spaces count as blank, and a blank row indexes nothing,
			// not even the description.
			if ( ! ( ( StringUtil.StrCmp("", StringUtil.RTrim( A781DarTxt)) == 0 ) ) )
			{
				AV9PlrTip = "T";
				// The description is indexed once for each non-blank text row, under that row's
				// DarNro. With three non-blank rows, its entries are linked three times with three
				// different DarNro values.
				AV21TextoA = AV32PerDes;
				new garnorex108(context ).execute( ref  AV21TextoA, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
				// S11128 must run right after each garnorex108 call, because the next call overwrites
				// AV18TabPal and AV17QtdPal.
				S11128 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					cleanup();
					if (true) return;
				}
				// Each wrapped line of width 250 goes through garnorex108 and S11128 on its own.
				// GetLineWrap below must use the same width so that line j matches this count.
				AV19QtdLin = (short)(LVCharUtil.LinesWrap(A781DarTxt,250));
				AV22j = 1;
				while ( AV22j <= AV19QtdLin )
				{
					AV21TextoA = LVCharUtil.GetLineWrap(A781DarTxt,(int)(AV22j), (short)(250));
					new garnorex108(context ).execute( ref  AV21TextoA, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
					S11128 ();
					if ( returnInSub )
					{
						pr_default.close(2);
						cleanup();
						if (true) return;
					}
					AV22j = (short)(AV22j+1);
				}
			}
			pr_default.readNext(2);
		}
		pr_default.close(2);
		// Each row gives a DarNro and a type code, but only "PC" and "AU" rows index anything. The
		// letter P or A they set stays in AV9PlrTip until another row changes it.
		pr_default.execute(3, new Object[] {AV8DocNro, AV15DvoNro});
		while ( (pr_default.getStatus(3) != 101) )
		{
			A782DenCod = P00695_A782DenCod[0];
			n782DenCod = P00695_n782DenCod[0];
			A111DvoNro = P00695_A111DvoNro[0];
			A68DocNro = P00695_A68DocNro[0];
			A784DarNro = P00695_A784DarNro[0];
			A785DenTip = P00695_A785DenTip[0];
			A786DenNro = P00695_A786DenNro[0];
			AV31DarNro = A784DarNro;
			// RTrim on both sides lets a code padded with trailing spaces still match "PC".
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A785DenTip), StringUtil.RTrim( "PC")) == 0 ) )
			{
				AV9PlrTip = "P";
				/* Using cursor P00696 */
				pr_default.execute(4, new Object[] {n782DenCod, A782DenCod});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A130PchNro = P00696_A130PchNro[0];
					n130PchNro = P00696_n130PchNro[0];
					A133PchDes = P00696_A133PchDes[0];
					n133PchDes = P00696_n133PchDes[0];
					AV21TextoA = A133PchDes;
					new garnorex108(context ).execute( ref  AV21TextoA, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
					S11128 ();
					if ( returnInSub )
					{
						pr_default.close(4);
						cleanup();
						if (true) return;
					}
					/* Using cursor P00697 */
					pr_default.execute(5, new Object[] {n130PchNro, A130PchNro});
					while ( (pr_default.getStatus(5) != 101) )
					{
						A137RmsNro = P00697_A137RmsNro[0];
						A135RmsDes = P00697_A135RmsDes[0];
						n135RmsDes = P00697_n135RmsDes[0];
						AV21TextoA = A135RmsDes;
						new garnorex108(context ).execute( ref  AV21TextoA, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
						S11128 ();
						if ( returnInSub )
						{
							pr_default.close(5);
							cleanup();
							if (true) return;
						}
						pr_default.readNext(5);
					}
					pr_default.close(5);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(4);
			}
			if ( ( StringUtil.StrCmp(StringUtil.RTrim( A785DenTip), StringUtil.RTrim( "AU")) == 0 ) )
			{
				AV9PlrTip = "A";
				/* Using cursor P00698 */
				pr_default.execute(6, new Object[] {n782DenCod, A782DenCod});
				while ( (pr_default.getStatus(6) != 101) )
				{
					A120AutNro = P00698_A120AutNro[0];
					A278AutNom = P00698_A278AutNom[0];
					n278AutNom = P00698_n278AutNom[0];
					A124AutNom = P00698_A124AutNom[0];
					n124AutNom = P00698_n124AutNom[0];
					// The author name field is passed by reference, so garnorex108 may change
					// A124AutNom itself; AutNom 278 is read but not indexed.
					new garnorex108(context ).execute( ref  A124AutNom, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
					S11128 ();
					if ( returnInSub )
					{
						pr_default.close(6);
						cleanup();
						if (true) return;
					}
					/* Using cursor P00699 */
					pr_default.execute(7, new Object[] {A120AutNro});
					while ( (pr_default.getStatus(7) != 101) )
					{
						A293AtiDes = P00699_A293AtiDes[0];
						n293AtiDes = P00699_n293AtiDes[0];
						A295AtiNro = P00699_A295AtiNro[0];
						// Blank AtiDes values are skipped here. RmaNom values below are passed
						// without such a check, but S11128 drops blank entries itself.
						if ( ! ( ( StringUtil.StrCmp("", StringUtil.RTrim( A293AtiDes)) == 0 ) ) )
						{
							new garnorex108(context ).execute( ref  A293AtiDes, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
							S11128 ();
							if ( returnInSub )
							{
								pr_default.close(7);
								cleanup();
								if (true) return;
							}
						}
						pr_default.readNext(7);
					}
					pr_default.close(7);
					/* Using cursor P006910 */
					pr_default.execute(8, new Object[] {A120AutNro});
					while ( (pr_default.getStatus(8) != 101) )
					{
						A281RmaNro = P006910_A281RmaNro[0];
						A280RmaNom = P006910_A280RmaNom[0];
						n280RmaNom = P006910_n280RmaNom[0];
						new garnorex108(context ).execute( ref  A280RmaNom, ref  AV18TabPal, ref  AV33TabTer, ref  AV17QtdPal) ;
						S11128 ();
						if ( returnInSub )
						{
							pr_default.close(8);
							cleanup();
							if (true) return;
						}
						pr_default.readNext(8);
					}
					pr_default.close(8);
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(6);
			}
			pr_default.readNext(3);
		}
		pr_default.close(3);
		// Reached only after all rows of statement 3 are done. cleanup commits, so every link
		// written in this run is kept.
		cleanup();
	}

	/// <summary>
	/// Links each word in AV18TabPal[0..AV17QtdPal-1] to the document, volume and current DarNro
	/// under type AV9PlrTip. Blank entries are skipped. A word not yet stored under that type gets
	/// a new number from garnorex109 and is registered by garnorex113 before it is linked.
	/// </summary>
	protected void S11128( )
	{
		// Walks only the first AV17QtdPal entries. For example, a count of 3 with entries "casa",
		// "", "rio" links two values and skips the blank one, and a count of 0 links nothing.
		AV20i = 1;
		while ( AV20i <= AV17QtdPal )
		{
			AV23PlrDes = AV18TabPal[AV20i-1];
			if ( ! ( ( StringUtil.StrCmp("", StringUtil.RTrim( AV23PlrDes)) == 0 ) ) )
			{
				AV25JaExis = "N";
				/* Using cursor P006911 */
				pr_default.execute(9, new Object[] {AV23PlrDes, AV9PlrTip});
				while ( (pr_default.getStatus(9) != 101) )
				{
					A263PlrTip = P006911_A263PlrTip[0];
					A261PlrDes = P006911_A261PlrDes[0];
					n261PlrDes = P006911_n261PlrDes[0];
					A264PlrNro = P006911_A264PlrNro[0];
					AV25JaExis = "S";
					AV24PlrNro = A264PlrNro;
					/* Exiting from a For First loop. */
					if (true) break;
				}
				pr_default.close(9);
				if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV25JaExis), StringUtil.RTrim( "N")) == 0 ) )
				{
					// garnorex109 fills AV24PlrNro with the new word number; the link below uses it,
					// so it must run before garnorex113 and the insert.
					new garnorex109(context ).execute( ref  AV9PlrTip, ref  AV24PlrNro) ;
					new garnorex113(context ).execute( ref  AV9PlrTip, ref  AV24PlrNro, ref  AV23PlrDes) ;
				}
				// The link key is the document, the volume, the current DarNro, the type letter
				// and the value's number.
				A68DocNro = AV8DocNro;
				A416MtdNro = AV15DvoNro;
				A417MtdNro = AV31DarNro;
				A264PlrNro = AV24PlrNro;
				A263PlrTip = AV9PlrTip;
				// Statement 10 takes these five values and returns no rows, so it is closed right
				// after executing.
				pr_default.execute(10, new Object[] {A68DocNro, A416MtdNro, A417MtdNro, A263PlrTip, A264PlrNro});
				pr_default.close(10);
				// A status of 1 sets Gx_err and the "noupdate" message but does not stop the loop.
				// After the loop, Gx_err and Gx_emsg reflect only the last non-blank entry.
				if ( (pr_default.getStatus(10) == 1) )
				{
					context.Gx_err = 1;
					Gx_emsg = (String)(GXResourceManager.GetMessage("noupdate"));
				}
				else
				{
					context.Gx_err = 0;
					Gx_emsg = "";
				}
			}
			AV20i = (short)(AV20i+1);
		}
	}

	protected void cleanup( )
	{
		// Commits under the name "GarnoRex258" on the normal end of executePrivate and on each
		// early return path.
		context.CommitDataStores( "GarnoRex258");
		CloseOpenCursors();
		// Only an instance built by the parameterless constructor closes the connections, because
		// a shared context belongs to its caller.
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
	/// Resets every field so each execute starts from the same state. It also allocates the
	/// one-slot buffers that the provider fills with the current row of each statement.
	/// </summary>
	public override void initialize( )
	{
		AV29TemTer = "";
		scmdbuf = "";
		P00693_A81PerNro = new int[1] ;
		P00693_n81PerNro = new bool[] {false} ;
		P00693_A68DocNro = new int[1] ;
		P00693_A74DocCodA = new string[] {""} ;
		P00693_n74DocCodA = new bool[] {false} ;
		P00693_A105PerDes = new string[] {""} ;
		P00693_n105PerDes = new bool[] {false} ;
		A81PerNro = 0;
		n81PerNro = false;
		A68DocNro = 0;
		A74DocCodA = "";
		n74DocCodA = false;
		A105PerDes = "";
		n105PerDes = false;
		AV32PerDes = "";
		AV9PlrTip = "";
		P00694_A781DarTxt = new string[] {""} ;
		P00694_n781DarTxt = new bool[] {false} ;
		P00694_A111DvoNro = new int[1] ;
		P00694_A68DocNro = new int[1] ;
		P00694_A784DarNro = new short[1] ;
		A781DarTxt = "";
		n781DarTxt = false;
		A111DvoNro = 0;
		A784DarNro = 0;
		AV31DarNro = 0;
		AV21TextoA = "";
		// Both tables hold 150 entries; S11128 reads only the first AV17QtdPal of them, so garnorex108
		// is relied on to keep the count within that size.
		AV18TabPal = new string[150] ;
		GX_I = 1;
		while ( GX_I <= 150 )
		{
			AV18TabPal[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV33TabTer = new string[150] ;
		GX_I = 1;
		while ( GX_I <= 150 )
		{
			AV33TabTer[GX_I-1] = "";
			GX_I = (int)(GX_I+1);
		}
		AV17QtdPal = 0;
		returnInSub = false;
		AV19QtdLin = 0;
		AV22j = 0;
		P00695_A782DenCod = new int[1] ;
		P00695_n782DenCod = new bool[] {false} ;
		P00695_A111DvoNro = new int[1] ;
		P00695_A68DocNro = new int[1] ;
		P00695_A784DarNro = new short[1] ;
		P00695_A785DenTip = new string[] {""} ;
		P00695_A786DenNro = new short[1] ;
		A782DenCod = 0;
		n782DenCod = false;
		A785DenTip = "";
		A786DenNro = 0;
		P00696_A130PchNro = new int[1] ;
		P00696_n130PchNro = new bool[] {false} ;
		P00696_A133PchDes = new string[] {""} ;
		P00696_n133PchDes = new bool[] {false} ;
		A130PchNro = 0;
		n130PchNro = false;
		A133PchDes = "";
		n133PchDes = false;
		P00697_A130PchNro = new int[1] ;
		P00697_n130PchNro = new bool[] {false} ;
		P00697_A137RmsNro = new int[1] ;
		P00697_A135RmsDes = new string[] {""} ;
		P00697_n135RmsDes = new bool[] {false} ;
		A137RmsNro = 0;
		A135RmsDes = "";
		n135RmsDes = false;
		P00698_A120AutNro = new int[1] ;
		P00698_A278AutNom = new string[] {""} ;
		P00698_n278AutNom = new bool[] {false} ;
		P00698_A124AutNom = new string[] {""} ;
		P00698_n124AutNom = new bool[] {false} ;
		A120AutNro = 0;
		A278AutNom = "";
		n278AutNom = false;
		A124AutNom = "";
		n124AutNom = false;
		P00699_A120AutNro = new int[1] ;
		P00699_A293AtiDes = new string[] {""} ;
		P00699_n293AtiDes = new bool[] {false} ;
		P00699_A295AtiNro = new short[1] ;
		A293AtiDes = "";
		n293AtiDes = false;
		A295AtiNro = 0;
		P006910_A120AutNro = new int[1] ;
		P006910_A281RmaNro = new short[1] ;
		P006910_A280RmaNom = new string[] {""} ;
		P006910_n280RmaNom = new bool[] {false} ;
		A281RmaNro = 0;
		A280RmaNom = "";
		n280RmaNom = false;
		AV20i = 0;
		AV23PlrDes = "";
		AV25JaExis = "";
		P006911_A263PlrTip = new string[] {""} ;
		P006911_A261PlrDes = new string[] {""} ;
		P006911_n261PlrDes = new bool[] {false} ;
		P006911_A264PlrNro = new int[1] ;
		A263PlrTip = "";
		A261PlrDes = "";
		n261PlrDes = false;
		A264PlrNro = 0;
		AV24PlrNro = 0;
		GX_INS65 = 0;
		A416MtdNro = 0;
		A417MtdNro = 0;
		Gx_emsg = "";
		GX_I = 0;
		// Each entry's position in this array is the statement number given to execute, readNext
		// and getStatus. Entries 0 and 10 are empty because those statements return no columns,
		// and the other entries feed the P-prefixed buffers in the listed order.
		pr_default = new DataStoreProvider(context, new garnorex258__default(),
			new Object[][] {
				new Object[] {
				}
				,
				new Object[] {
				P00693_A81PerNro, P00693_n81PerNro, P00693_A68DocNro, P00693_A74DocCodA, P00693_n74DocCodA, P00693_A105PerDes, P00693_n105PerDes
				}
				,
				new Object[] {
				P00694_A781DarTxt, P00694_n781DarTxt, P00694_A111DvoNro, P00694_A68DocNro, P00694_A784DarNro
				}
				,
				new Object[] {
				P00695_A782DenCod, P00695_n782DenCod, P00695_A111DvoNro, P00695_A68DocNro, P00695_A784DarNro, P00695_A785DenTip, P00695_A786DenNro
				}
				,
				new Object[] {
				P00696_A130PchNro, P00696_A133PchDes, P00696_n133PchDes
				}
				,
				new Object[] {
				P00697_A130PchNro, P00697_n130PchNro, P00697_A137RmsNro, P00697_A135RmsDes, P00697_n135RmsDes
				}
				,
				new Object[] {
				P00698_A120AutNro, P00698_A278AutNom, P00698_n278AutNom, P00698_A124AutNom, P00698_n124AutNom
				}
				,
				new Object[] {
				P00699_A120AutNro, P00699_A293AtiDes, P00699_n293AtiDes, P00699_A295AtiNro
				}
				,
				new Object[] {
				P006910_A120AutNro, P006910_A281RmaNro, P006910_A280RmaNom, P006910_n280RmaNom
				}
				,
				new Object[] {
				P006911_A263PlrTip, P006911_A261PlrDes, P006911_n261PlrDes, P006911_A264PlrNro
				}
				,
				new Object[] {
				}
			}
		);
		/* GeneXus formulas. */
		context.Gx_err = 0;
	}

	private short A784DarNro ;
	/// <summary>
	/// Holds the DarNro of the row being processed. S11128 reads it as the third key of each link.
	/// </summary>
	private short AV31DarNro ;
	/// <summary>
	/// Number of valid entries in AV18TabPal, as set by the last garnorex108 call.
	/// </summary>
	private short AV17QtdPal ;
	private short AV19QtdLin ;
	private short AV22j ;
	private short A786DenNro ;
	private short A295AtiNro ;
	private short A281RmaNro ;
	private short AV20i ;
	private short A417MtdNro ;
	private int AV8DocNro ;
	private int AV15DvoNro ;
	private int A81PerNro ;
	private int A68DocNro ;
	private int A111DvoNro ;
	private int A782DenCod ;
	private int A130PchNro ;
	private int A137RmsNro ;
	private int A120AutNro ;
	private int A264PlrNro ;
	private int AV24PlrNro ;
	private int GX_INS65 ;
	private int A416MtdNro ;
	private int GX_I ;
	private string AV29TemTer ;
	private string scmdbuf ;
	private string A74DocCodA ;
	private string A105PerDes ;
	private string AV32PerDes ;
	/// <summary>
	/// Type letter T, P or A that S11128 uses both to look a value up and to write its link.
	/// </summary>
	private string AV9PlrTip ;
	private string AV21TextoA ;
	private string[] AV18TabPal ;
	private string[] AV33TabTer ;
	private string A785DenTip ;
	private string A133PchDes ;
	private string A135RmsDes ;
	private string A278AutNom ;
	private string A124AutNom ;
	private string A293AtiDes ;
	private string A280RmaNom ;
	private string AV23PlrDes ;
	private string AV25JaExis ;
	private string A263PlrTip ;
	private string A261PlrDes ;
	private string Gx_emsg ;
	private bool n81PerNro ;
	private bool n74DocCodA ;
	private bool n105PerDes ;
	private bool n781DarTxt ;
	private bool returnInSub ;
	private bool n782DenCod ;
	private bool n130PchNro ;
	private bool n133PchDes ;
	private bool n135RmsDes ;
	private bool n278AutNom ;
	private bool n124AutNom ;
	private bool n293AtiDes ;
	private bool n280RmaNom ;
	private bool n261PlrDes ;
	private string A781DarTxt ;
	private IGxDataStore dsDefault ;
	private int aP0_DocNro ;
	private int aP1_DvoNroVolume ;
	private IDataStoreProvider pr_default ;
	private IDataReader P00693 ;
	/// <summary>
	/// Single-slot buffers: each readNext overwrites slot 0, so the loops copy the values into the
	/// A-prefixed fields before reading on.
	/// </summary>
	private int[] P00693_A81PerNro ;
	private bool[] P00693_n81PerNro ;
	private int[] P00693_A68DocNro ;
	private string[] P00693_A74DocCodA ;
	private bool[] P00693_n74DocCodA ;
	private string[] P00693_A105PerDes ;
	private bool[] P00693_n105PerDes ;
	private IDataReader P00694 ;
	private string[] P00694_A781DarTxt ;
	private bool[] P00694_n781DarTxt ;
	private int[] P00694_A111DvoNro ;
	private int[] P00694_A68DocNro ;
	private short[] P00694_A784DarNro ;
	private IDataReader P00695 ;
	private int[] P00695_A782DenCod ;
	private bool[] P00695_n782DenCod ;
	private int[] P00695_A111DvoNro ;
	private int[] P00695_A68DocNro ;
	private short[] P00695_A784DarNro ;
	private string[] P00695_A785DenTip ;
	private short[] P00695_A786DenNro ;
	private IDataReader P00696 ;
	private int[] P00696_A130PchNro ;
	private bool[] P00696_n130PchNro ;
	private string[] P00696_A133PchDes ;
	private bool[] P00696_n133PchDes ;
	private IDataReader P00697 ;
	private int[] P00697_A130PchNro ;
	private bool[] P00697_n130PchNro ;
	private int[] P00697_A137RmsNro ;
	private string[] P00697_A135RmsDes ;
	private bool[] P00697_n135RmsDes ;
	private IDataReader P00698 ;
	private int[] P00698_A120AutNro ;
	private string[] P00698_A278AutNom ;
	private bool[] P00698_n278AutNom ;
	private string[] P00698_A124AutNom ;
	private bool[] P00698_n124AutNom ;
	private IDataReader P00699 ;
	private int[] P00699_A120AutNro ;
	private string[] P00699_A293AtiDes ;
	private bool[] P00699_n293AtiDes ;
	private short[] P00699_A295AtiNro ;
	private IDataReader P006910 ;
	private int[] P006910_A120AutNro ;
	private short[] P006910_A281RmaNro ;
	private string[] P006910_A280RmaNom ;
	private bool[] P006910_n280RmaNom ;
	private IDataReader P006911 ;
	private string[] P006911_A263PlrTip ;
	private string[] P006911_A261PlrDes ;
	private bool[] P006911_n261PlrDes ;
	private int[] P006911_A264PlrNro ;
}

}

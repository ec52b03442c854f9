/*
 * Builds a fixed set of eleven field definitions (tags 500, 510, 511, 530, 550, 551, 555, 580,
 * 581, 582 and 585) together with their subfields, stores them in parallel arrays, and passes the
 * arrays to pgsp177. The caller supplies a type code and a starting sequence number. Each field
 * takes the next number in turn, and the last number used goes back to the caller by ref.
 * AddHeading writes field rows at counter AV30i, and AddSubfield writes subfield rows at counter
 * AV31j, tagging each row with the sequence number of the field most recently added. For that
 * reason every subfield call has to follow its own AddHeading call, and initialize has to run
 * before executePrivate so that the arrays exist.
 */
using System;

namespace GeneXus.Programs {
  public class pgsp148 : GeneXus.Procedure.GXProcedure {
    /// <summary>
    /// Running sequence number. It arrives as the caller's starting value, each AddHeading adds 1
    /// to it, and the result is handed back through execute's ref argument.
    /// </summary>
    private short AV17DicNroSeq1;
    /// <summary>
    /// Number of field rows written so far; after AddHeading increments it, the new row sits at
    /// index AV30i-1. It starts at zero as an instance field and goes to pgsp177 as the row count.
    /// </summary>
    private short AV30i;
    /// <summary>
    /// One slot per field row, capacity 500; it receives the field's sequence number, the same
    /// value AV15DicNroOrd receives.
    /// </summary>
    private short[] AV13DicNro;
    private short[] AV15DicNroOrd;
    /// <summary>
    /// Number of subfield rows written so far across all fields; AddSubfield writes at AV31j-1 and
    /// pgsp177 receives the final total.
    /// </summary>
    private short AV31j;
    /// <summary>
    /// Position of a subfield within its current field, counting from 1. AddHeading resets it to 0
    /// when passed true.
    /// </summary>
    private short AV28DisNroSeq1;
    /// <summary>
    /// For each subfield row, the sequence number of the field it belongs to; this is what links
    /// subfield rows back to rows in AV13DicNro.
    /// </summary>
    private short[] AV16DicNroSeq;
    private short[] AV27DisNroSeq;
    private short[] AV34DisNroOrdem;
    /// <summary>
    /// Loop index used only by initialize while it fills the string arrays.
    /// </summary>
    private int GX_I;
    private string AV18DicTip;
    private string Gx_msg;
    private string[] AV20DicTipMat;
    private string[] AV9DicIndAti;
    /// <summary>
    /// Sized 2000 and written by both helpers, by AddHeading at AV30i-1 and by AddSubfield at
    /// AV31j-1, each time with the value of AV18DicTip.
    /// </summary>
    private string[] AV14DicNroEti;
    private string[] AV12DicNomRod;
    private string[] AV11DicNomCam;
    private string[] AV10DicIndCam;
    private string[] AV22DisIndAti;
    private string[] AV21DisCodSub;
    private string[] AV26DisNomSub;
    private string[] AV25DisIndSub;
    private string[] AV23DisIndRec;
    private string[] AV24DisIndRes;
    private string[] AV29DisTipEnti;
    private string aP0_DicTip;
    /// <summary>
    /// Backing storage for executeUdp, which passes this field as execute's second ref argument, so
    /// its current value becomes the starting sequence number.
    /// </summary>
    private short aP1_DicNroSeq1;
    /// <summary>
    /// Standalone constructor. It creates and owns a fresh context, so IsMain is true and cleanup
    /// will close that context's connections.
    /// </summary>
    public pgsp148() {
      context = new GeneXus.Application.GxContext();
      GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
      IsMain = true;
      context.SetDefaultTheme("MultiAcervo");
    }

    /// <summary>
    /// Constructor for use from another program. It shares the caller's context and sets IsMain
    /// false, so cleanup leaves the caller's connections open.
    /// </summary>
    public pgsp148(GeneXus.Application.IGxContext context) {
      this.context = context;
      IsMain = false;
    }

    public void release() { }

    /// <summary>
    /// Synchronous entry point. It copies the ref inputs into fields, allocates the arrays, does
    /// the work, and writes the type code and the advanced sequence number back to the caller.
    /// </summary>
    public void execute(ref string aP0_DicTip, ref short aP1_DicNroSeq1) {
      AV18DicTip = aP0_DicTip;
      AV17DicNroSeq1 = aP1_DicNroSeq1;
      // This has to precede executePrivate, because the helpers index straight into arrays that
      // initialize allocates.
      initialize();
      executePrivate();
      aP0_DicTip = AV18DicTip;
      aP1_DicNroSeq1 = AV17DicNroSeq1;
    }

    /// <summary>
    /// Variant that returns the final sequence number. It starts from the aP1_DicNroSeq1 field, and
    /// execute's write-back then stores the result in that same field.
    /// </summary>
    public short executeUdp(ref string aP0_DicTip) {
      execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
      return AV17DicNroSeq1;
    }

    /// <summary>
    /// Runs the work on a thread pool thread using a separate instance that has its own new
    /// context. It configures that context from this one before queueing the work.
    /// </summary>
    public void executeSubmit(ref string aP0_DicTip, ref short aP1_DicNroSeq1) {
      pgsp148 objpgsp148;
      objpgsp148 = new pgsp148();
      objpgsp148.AV18DicTip = aP0_DicTip;
      objpgsp148.AV17DicNroSeq1 = aP1_DicNroSeq1;
      objpgsp148.context.SetSubmitInitialConfig(context);
      // initialize runs on the caller's thread before queueing, so the arrays are ready when
      // executePrivate starts on the pool thread.
      objpgsp148.initialize();
      System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpgsp148);
      // These values come from this instance's fields, not from objpgsp148, so the sequence number
      // advanced by the background run is not returned here.
      aP0_DicTip=this.AV18DicTip;
      aP1_DicNroSeq1=this.AV17DicNroSeq1;
   }

   /// <summary>
   /// Pool-thread callback. stateInfo is the pgsp148 instance that executeSubmit queued.
   /// </summary>
   private void executePrivateCatch(object stateInfo){
      try{
         ((pgsp148)(stateInfo)).executePrivate();
      } catch ( Exception e ) {
         // The exception is written to the event log and not rethrown, since an exception left
         // unhandled on a pool thread would end the whole process.
         GeneXus.Utils.GXUtil.SaveToEventLog("Design", e);
      }
   }

   void executePrivate()
   {
      // Formats the incoming sequence number as a string three characters wide with no decimals,
      // before any heading increments it, and shows it as the status message.
      Gx_msg = GeneXus.Utils.StringUtil.Str( (decimal)(AV17DicNroSeq1), 3, 0);
      context.StatusMessage( Gx_msg );
      // Each block below adds one heading followed by its subfields. With a starting number of 10,
      // the eleven headings receive 11 through 21, AV17DicNroSeq1 ends at 21, and AV31j ends at
      // 177 (28+27+24+24+12+11+11+10+10+10+10).
      AddHeading("500", "Ver também - Nome pessoal", "V.também-N.pessoal", true);
      // Arguments after the name are the active flag, the repeat indicator ("R" or "NR"), a
      // further flag that is "N" only for the "6" and "8" subfields of most headings, and the
      // display order. Here the order matches the automatic position within the heading.
      AddSubfield("a", "Nome pessoal", "S", "NR", "S", 1);
      AddSubfield("b", "Numeração", "N", "NR", "S", 2);
      AddSubfield("c", "Títulos e outras palavras associadas ao nome", "N", "R", "S", 3);
      AddSubfield("d", "Datas associadas ao nome", "N", "NR", "S", 4);
      AddSubfield("e", "Termo relacionador", "S", "R", "S", 5);
      AddSubfield("f", "Data da obra", "S", "NR", "S", 6);
      AddSubfield("g", "Miscelânea", "N", "NR", "S", 7);
      AddSubfield("h", "Medium", "N", "NR", "S", 8);
      AddSubfield("i", "Instrução", "N", "NR", "S", 9);
      AddSubfield("k", "Subcabeçalho", "N", "R", "S", 10);
      AddSubfield("l", "Idioma da obra", "N", "NR", "S", 11);
      AddSubfield("m", "Medium of performance for music", "N", "R", "S", 12);
      AddSubfield("n", "Número de parte/ seção da obra", "N", "R", "S", 13);
      AddSubfield("o", "Arranged statement for music", "N", "NR", "S", 14);
      AddSubfield("p", "Nome de parte/ seção da obra", "N", "R", "S", 15);
      AddSubfield("q", "Forma completa do nome", "S", "NR", "S", 16);
      AddSubfield("r", "Key for music", "N", "NR", "S", 17);
      AddSubfield("s", "Version", "N", "NR", "S", 18);
      AddSubfield("t", "Título da obra", "N", "NR", "S", 19);
      AddSubfield("v", "Subdivisão de forma", "N", "NR", "S", 20);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 21);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 22);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 23);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 24);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 25);
      AddSubfield("5", "Instituição a que se aplica", "N", "R", "S", 26);
      AddSubfield("6", "Ligação", "N", "NR", "N", 27);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 28);

      // In this block "k" is added before "h" and "i", so its explicit order number 8 follows call
      // order rather than alphabetical order of the codes.
      AddHeading("510", "Ver também - Nome Corporativo", "V.também-Nome corpor.", true);
      AddSubfield("a", "Nome corporativo ou nome da jurisdição", "S", "NR", "S", 1);
      AddSubfield("b", "Unidade subordinada", "S", "R", "S", 2);
      AddSubfield("c", "Local do encontro", "N", "NR", "S", 3);
      AddSubfield("d", "Data do encontro ou assinatura do tratado", "N", "R", "S", 4);
      AddSubfield("e", "Termo relacionador", "S", "R", "S", 5);
      AddSubfield("f", "Data da obra", "S", "NR", "S", 6);
      AddSubfield("g", "Miscelânea", "N", "NR", "S", 7);
      AddSubfield("k", "Subcabeçalho", "N", "R", "S", 8);
      AddSubfield("h", "Medium", "N", "NR", "S", 9);
      AddSubfield("i", "Instrução", "N", "NR", "S", 10);
      AddSubfield("l", "Idioma da obra", "N", "NR", "S", 11);
      AddSubfield("m", "Medium of performance for music", "N", "R", "S", 12);
      AddSubfield("n", "Número de parte/ seção/ encontro", "N", "R", "S", 13);
      AddSubfield("o", "Arranged statement for music", "N", "NR", "S", 14);
      AddSubfield("p", "Nome de parte seção da obra", "N", "R", "S", 15);
      AddSubfield("r", "Key for music", "N", "NR", "S", 16);
      AddSubfield("s", "Version", "N", "NR", "S", 17);
      AddSubfield("t", "Título da obra", "N", "NR", "S", 18);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 19);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 20);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 21);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 22);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 23);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 24);
      AddSubfield("5", "Instituição a qual se aplica", "N", "NR", "S", 25);
      AddSubfield("6", "Ligação", "N", "NR", "N", 26);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 27);

      // Here "d" comes before "c", and "g" before "f"; the order numbers follow the calls, not the
      // codes.
      AddHeading("511", "Ver também -  Nome evento", "V.também-Nome evento", true);
      AddSubfield("a", "Nome evento ou nome da jurisdição", "S", "NR", "S", 1);
      AddSubfield("d", "Data do encontro ou assinatura do tratado", "N", "NR", "S", 2);
      AddSubfield("c", "Local de realização do evento", "N", "NR", "S", 3);
      AddSubfield("e", "Unidade subordinada", "S", "R", "S", 4);
      AddSubfield("g", "Miscelânea", "N", "NR", "S", 5);
      AddSubfield("f", "Data da obra", "S", "NR", "S", 6);
      AddSubfield("h", "Medium", "N", "NR", "S", 7);
      AddSubfield("i", "Instrução", "N", "NR", "S", 8);
      AddSubfield("k", "Subcabeçalho", "N", "R", "S", 9);
      AddSubfield("l", "Idioma da obra", "N", "NR", "S", 10);
      AddSubfield("n", "Número de parte/ seção/ encontro", "N", "R", "S", 11);
      AddSubfield("p", "Nome de parte seção da obra", "N", "R", "S", 12);
      AddSubfield("q", "Nome do evento seguindo jurisdição", "N", "NR", "S", 13);
      AddSubfield("s", "Version", "N", "NR", "S", 14);
      AddSubfield("t", "Título da obra", "N", "NR", "S", 15);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 16);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 17);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 18);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 19);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 20);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 21);
      AddSubfield("5", "Instituição a qual se aplica", "N", "NR", "S", 22);
      AddSubfield("6", "Ligação", "N", "NR", "N", 23);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 24);

      AddHeading("530", "Ver também - Título uniforme", "V.também.-Tít.uniforme", true);
      AddSubfield("a", "Título uniforme", "S", "NR", "S", 1);
      AddSubfield("d", "Data de assinatura do tratado", "N", "R", "S", 2);
      AddSubfield("f", "Data da obra", "S", "NR", "S", 3);
      AddSubfield("g", "Miscelânea", "N", "NR", "S", 4);
      AddSubfield("h", "Medium", "N", "NR", "S", 5);
      AddSubfield("i", "Instrução", "N", "NR", "S", 6);
      AddSubfield("k", "Subcabeçalho", "N", "R", "S", 7);
      AddSubfield("l", "Idioma da obra", "N", "NR", "S", 8);
      AddSubfield("m", "Meio de apresentação da música", "N", "R", "S", 9);
      AddSubfield("n", "Número de parte/ seção/ encontro", "N", "R", "S", 10);
      AddSubfield("o", "Informação de arranjo para música", "N", "NR", "S", 11);
      AddSubfield("p", "Nome de parte seção da obra", "N", "R", "S", 12);
      AddSubfield("r", "Key for music", "N", "NR", "S", 13);
      AddSubfield("s", "Version", "N", "NR", "S", 14);
      AddSubfield("t", "Título da obra", "N", "NR", "S", 15);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 16);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 17);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 18);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 19);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 20);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 21);
      // Unlike the other headings, subfield "5" here carries the name "Ligação", the same name as
      // "6".
      AddSubfield("5", "Ligação", "N", "R", "S", 22);
      AddSubfield("6", "Ligação", "N", "NR", "N", 23);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 24);

      AddHeading("550", "Ver também - Termo tópico", "V.também-Termo tópico", true);
      AddSubfield("a", "Termo tópico ou nome geográfico", "S", "NR", "S", 1);
      AddSubfield("b", "Termo tópico seguindo nome geográfico", "N", "NR", "S", 2);
      AddSubfield("i", "Instrução", "N", "NR", "S", 3);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 4);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 5);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 6);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 7);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 8);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 9);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 10);
      // Under 550 the subfields "6" and "8" pass "S" for the fourth flag, where the other headings
      // pass "N".
      AddSubfield("6", "Ligação", "N", "NR", "S", 11);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "S", 12);

      AddHeading("551", "Ver também - Nome geográfico", "V.também-Nome geográfico", true);
      AddSubfield("a", "Nome geográfico", "S", "NR", "S", 1);
      AddSubfield("i", "Instrução", "S", "NR", "S", 2);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 3);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 4);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 5);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 6);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 7);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 8);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 9);
      AddSubfield("6", "Ligação", "N", "NR", "N", 10);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 11);

      AddHeading("555", "Ver também - Termo gênero / forma", "V.também-Gên/forma", true);
      AddSubfield("a", "Gênero / forma", "S", "NR", "S", 1);
      AddSubfield("i", "Instrução", "N", "NR", "S", 2);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 3);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 4);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 5);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 6);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 7);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 8);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 9);
      AddSubfield("6", "Ligação", "N", "NR", "N", 10);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 11);

      // Passing true restarts the subfield sequence for each heading, so 580, 581, 582 and 585
      // number their subfields from 1 like the other fields. Their order numbers also restart at
      // 1, because those are passed in explicitly.
      AddHeading("580", "Ver também - subdivisão geral", "V.também-Subdivisão geral", true);
      // From 580 to 585 no "a" subfield exists, and the subfield marked active ("S") is the one
      // matching the heading: x for 580, z for 581, y for 582, v for 585.
      AddSubfield("i", "Instrução", "N", "NR", "S", 1);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 2);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 3);
      AddSubfield("x", "Subdivisão geral", "S", "R", "S", 4);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 5);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 6);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 7);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 8);
      AddSubfield("6", "Ligação", "N", "NR", "N", 9);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 10);

      AddHeading("581", "Ver também - subdivisão geográfica", "V.também-Subd. geográfica", true);
      AddSubfield("i", "Instrução", "N", "NR", "S", 1);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 2);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 3);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 4);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 5);
      AddSubfield("z", "Subdivisão geográfica", "S", "R", "S", 6);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 7);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 8);
      AddSubfield("6", "Ligação", "N", "NR", "N", 9);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 10);

      AddHeading("582", "Ver também - subdivisão cronológica", "V.também-Subd. cronológica", true);
      AddSubfield("i", "Instrução", "N", "NR", "S", 1);
      AddSubfield("v", "Subdivisão de forma", "N", "R", "S", 2);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 3);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 4);
      AddSubfield("y", "Subdivisão cronológica", "S", "R", "S", 5);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 6);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 7);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 8);
      AddSubfield("6", "Ligação", "N", "NR", "N", 9);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 10);

      AddHeading("585", "Ver também - subdivisão de forma", "V.também-Subd. de forma", true);
      AddSubfield("i", "Instrução", "N", "NR", "S", 1);
      AddSubfield("v", "Subdivisão de forma", "S", "R", "S", 2);
      AddSubfield("w", "Subcampo de controle", "N", "NR", "S", 3);
      AddSubfield("x", "Subdivisão geral", "N", "R", "S", 4);
      AddSubfield("y", "Subdivisão cronológica", "N", "R", "S", 5);
      AddSubfield("z", "Subdivisão geográfica", "N", "R", "S", 6);
      AddSubfield("0", "Número de controle do registro", "N", "R", "S", 7);
      AddSubfield("5", "Instituição a qual se aplica", "N", "R", "S", 8);
      AddSubfield("6", "Ligação", "N", "NR", "N", 9);
      AddSubfield("8", "Ligação de campo e seqüência", "N", "R", "N", 10);

      // Hands every array and both counts to pgsp177 by ref. AV30i says how many field rows are
      // filled and AV31j how many subfield rows; slots beyond those counts hold empty strings or
      // zeros.
      new pgsp177(context ).execute( ref  AV20DicTipMat, ref  AV13DicNro, ref  AV9DicIndAti, ref  AV11DicNomCam, ref  AV12DicNomRod, ref  AV14DicNroEti, ref  AV10DicIndCam, ref  AV15DicNroOrd, ref  AV30i, ref  AV16DicNroSeq, ref  AV27DisNroSeq, ref  AV22DisIndAti, ref  AV26DisNomSub, ref  AV21DisCodSub, ref  AV25DisIndSub, ref  AV23DisIndRec, ref  AV24DisIndRes, ref  AV29DisTipEnti, ref  AV34DisNroOrdem, ref  AV31j) ;
      // Releases resources and ends the procedure; execute's write-back still runs after this
      // returns.
      cleanup();
   }

   /// <summary>
   /// Appends a field row. nroEti is the tag, nomRod and nomCam are its long and short names, and
   /// each row is marked active "S" with indicator "R". Both the number and the order columns get
   /// the new sequence number.
   /// </summary>
   private void AddHeading( string nroEti, string nomRod, string nomCam, bool restartSubfieldSeq )
   {
      AV30i = (short)(AV30i+1);
      // Must happen before AddSubfield runs for this heading, since subfield rows copy
      // AV17DicNroSeq1 to link themselves to this heading.
      AV17DicNroSeq1 = (short)(AV17DicNroSeq1+1);
      AV20DicTipMat[AV30i-1] = AV18DicTip;
      AV13DicNro[AV30i-1] = AV17DicNroSeq1;
      AV9DicIndAti[AV30i-1] = "S";
      AV14DicNroEti[AV30i-1] = nroEti;
      AV12DicNomRod[AV30i-1] = nomRod;
      AV11DicNomCam[AV30i-1] = nomCam;
      AV10DicIndCam[AV30i-1] = "R";
      AV15DicNroOrd[AV30i-1] = AV17DicNroSeq1;
      // When true, the next subfield gets position 1; when false, positions would continue from
      // the previous heading's last one.
      if ( restartSubfieldSeq )
      {
         AV28DisNroSeq1 = 0;
      }
   }

   /// <summary>
   /// Appends a subfield row to the current heading. codSub, nomSub, indAti, indSub, indRec and
   /// nroOrdem are stored as given, and DisIndRes and DisTipEnti get the fixed values "N" and "NU".
   /// </summary>
   private void AddSubfield( string codSub, string nomSub, string indAti, string indSub, string indRec, short nroOrdem )
   {
      AV31j = (short)(AV31j+1);
      // Gives the position within the current heading. For example, the third subfield after
      // AddHeading("510", …, true) gets 3.
      AV28DisNroSeq1 = (short)(AV28DisNroSeq1+1);
      AV20DicTipMat[AV31j-1] = AV18DicTip;
      // Stores the owning heading's sequence number, as set by the most recent AddHeading.
      AV16DicNroSeq[AV31j-1] = AV17DicNroSeq1;
      AV27DisNroSeq[AV31j-1] = AV28DisNroSeq1;
      AV22DisIndAti[AV31j-1] = indAti;
      AV21DisCodSub[AV31j-1] = codSub;
      AV26DisNomSub[AV31j-1] = nomSub;
      AV25DisIndSub[AV31j-1] = indSub;
      AV23DisIndRec[AV31j-1] = indRec;
      AV24DisIndRes[AV31j-1] = "N";
      AV29DisTipEnti[AV31j-1] = "NU";
      // The caller supplies nroOrdem separately from the automatic position in AV27DisNroSeq; in
      // this file the two are equal for every row.
      AV34DisNroOrdem[AV31j-1] = nroOrdem;
   }

   /// <summary>
   /// Standard shutdown. It closes cursors, closes connections only when this instance owns its
   /// context, then exits.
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
   /// Has nothing to close, since this procedure opens no cursors of its own.
   /// </summary>
   protected void CloseOpenCursors( )
   {
   }

   /// <summary>
   /// Allocates every array and fills the string arrays with empty strings so that unused slots are
   /// never null; short arrays start at zero. The 500-slot arrays hold field rows and the 2000-slot
   /// arrays hold subfield rows.
   /// </summary>
   public override void initialize( )
   {
      Gx_msg = "";
      // Sized 2000 rather than 500 because AddSubfield also writes this array, using the subfield
      // counter.
      AV20DicTipMat = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV20DicTipMat[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV13DicNro = new short[500] ;
      AV9DicIndAti = new string[500] ;
      GX_I = 1;
      while ( GX_I <= 500 )
      {
         AV9DicIndAti[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV14DicNroEti = new string[500] ;
      GX_I = 1;
      while ( GX_I <= 500 )
      {
         AV14DicNroEti[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV12DicNomRod = new string[500] ;
      GX_I = 1;
      while ( GX_I <= 500 )
      {
         AV12DicNomRod[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV11DicNomCam = new string[500] ;
      GX_I = 1;
      while ( GX_I <= 500 )
      {
         AV11DicNomCam[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV10DicIndCam = new string[500] ;
      GX_I = 1;
      while ( GX_I <= 500 )
      {
         AV10DicIndCam[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV15DicNroOrd = new short[500] ;
      // Per-subfield arrays of numbers. They need no fill loop, since new short arrays start at
      // zero.
      AV16DicNroSeq = new short[2000] ;
      AV27DisNroSeq = new short[2000] ;
      AV22DisIndAti = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV22DisIndAti[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV21DisCodSub = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV21DisCodSub[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV26DisNomSub = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV26DisNomSub[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV25DisIndSub = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV25DisIndSub[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV23DisIndRec = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV23DisIndRec[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV24DisIndRes = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV24DisIndRes[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV29DisTipEnti = new string[2000] ;
      GX_I = 1;
      while ( GX_I <= 2000 )
      {
         AV29DisTipEnti[GX_I-1] = "";
         GX_I = (int)(GX_I+1);
      }
      AV34DisNroOrdem = new short[2000] ;
      // Clears the context's error code before the run starts.
      context.Gx_err = 0;
   }

}
}

/*
 * Builds an in-memory table of 15 field tags (050 through 110) and their 97 subfields, with text
 * labels and short code flags, and passes the table to pgsp177. A caller supplies a type string
 * and a starting sequence number. execute copies these into fields, initialize allocates the
 * parallel arrays, and executePrivate appends entries through AddField and AddSubfield. Each
 * AddField call advances the shared sequence and resets the subfield counter, so every AddSubfield
 * call attaches to the most recent field. The final sequence value goes back to the caller through
 * the ref parameter or as executeUdp's result.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    /// <summary>
    /// Runs either inline on a caller's context or as a main program with its own context; IsMain
    /// decides whether cleanup closes the connections.
    /// </summary>
    public class pgsp145 : GXProcedure
    {
        /// <summary>
        /// Running sequence number. It is taken in from the caller, raised by one per field, and
        /// handed back, so consecutive runs can continue numbering from where the last one stopped.
        /// </summary>
        private short AV17DicNroSeq1;
        /// <summary>
        /// Number of fields added so far; field entry n is stored at index n - 1 of the 500-slot
        /// field arrays.
        /// </summary>
        private short AV30i;
        /// <summary>
        /// Field arrays, indexed by AV30i - 1. AV13DicNro and AV15DicNroOrd both receive the same
        /// sequence value for each field.
        /// </summary>
        private short[] AV13DicNro;
        private short[] AV15DicNroOrd;
        /// <summary>
        /// Number of subfields added so far across all fields; subfield entry n is stored at index
        /// n - 1 of the 2000-slot subfield arrays.
        /// </summary>
        private short AV31j;
        /// <summary>
        /// Position of a subfield within its current field; AddField resets it to 0, so the first
        /// subfield of each field gets 1.
        /// </summary>
        private short AV28DisNroSeq1;
        /// <summary>
        /// Subfield arrays, indexed by AV31j - 1. AV16DicNroSeq links each subfield back to its
        /// field's sequence number.
        /// </summary>
        private short[] AV16DicNroSeq;
        private short[] AV27DisNroSeq;
        private short[] AV34DisNroOrdem;
        private int GX_I;
        private string AV18DicTip;
        private string Gx_msg;
        /// <summary>
        /// AV20DicTipMat is written by both AddField and AddSubfield, so it is sized for the larger
        /// subfield count.
        /// </summary>
        private string[] AV20DicTipMat;
        private string[] AV9DicIndAti;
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
        /// Backing storage for executeUdp's second ref argument. Because execute writes the final
        /// sequence back into it, a reused instance starts its next executeUdp run from the
        /// previous result.
        /// </summary>
        private short aP1_DicNroSeq1;

        /// <summary>
        /// Standalone entry: creates its own context and loads data stores. IsMain is set so that
        /// cleanup closes the connections this instance opened.
        /// </summary>
        public pgsp145()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }

        /// <summary>
        /// Nested entry: shares the caller's context and leaves its connections open for the
        /// caller.
        /// </summary>
        public pgsp145(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        /// <summary>
        /// Runs synchronously. initialize must precede executePrivate because the arrays are only
        /// allocated there. Both arguments are written back afterwards, so the caller sees the
        /// advanced sequence number.
        /// </summary>
        public void execute(ref string aP0_DicTip, ref short aP1_DicNroSeq1)
        {
            AV18DicTip = aP0_DicTip;
            AV17DicNroSeq1 = aP1_DicNroSeq1;
            initialize();
            executePrivate();
            aP0_DicTip = AV18DicTip;
            aP1_DicNroSeq1 = AV17DicNroSeq1;
        }

        /// <summary>
        /// Starts from whatever aP1_DicNroSeq1 holds (0 on a fresh instance) and returns the final
        /// sequence. With 15 fields and a start of 0, it returns 15.
        /// </summary>
        public short executeUdp(ref string aP0_DicTip)
        {
            execute(ref aP0_DicTip, ref aP1_DicNroSeq1);
            return AV17DicNroSeq1;
        }

        /// <summary>
        /// Queues the work on a pool thread using a fresh standalone instance and returns at once.
        /// The ref arguments are then set from this instance's own fields, not from the queued
        /// run's result.
        /// </summary>
        public void executeSubmit(ref string aP0_DicTip, ref short aP1_DicNroSeq1)
        {
            pgsp145 objpgsp145 = new pgsp145();
            objpgsp145.AV18DicTip = aP0_DicTip;
            objpgsp145.AV17DicNroSeq1 = aP1_DicNroSeq1;
            objpgsp145.context.SetSubmitInitialConfig(context);
            objpgsp145.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp145);
            aP0_DicTip = AV18DicTip;
            aP1_DicNroSeq1 = AV17DicNroSeq1;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pgsp145)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                // The exception is written to the event log and not rethrown, since an exception
                // left unhandled on a pool thread would end the whole process.
                GXUtil.SaveToEventLog("Design", e);
            }
        }

        /// <summary>
        /// Fills the tables in call order, then hands them to pgsp177 and cleans up. cleanup runs
        /// only after pgsp177 returns.
        /// </summary>
        private void executePrivate()
        {
            // Shows the starting sequence number as the status text, formatted as a
            // three-character number with no decimals.
            Gx_msg = StringUtil.Str((decimal)AV17DicNroSeq1, 3, 0);
            context.StatusMessage(Gx_msg);
            // The counters restart at zero on every run, while the sequence number carries on from
            // the value supplied by the caller.
            AV30i = 0;
            AV31j = 0;

            // Each subfield block must directly follow its AddField call. The final argument of
            // AddSubfield is an explicit order that can differ from call order. For example, with
            // a start of 10, tag 050 gets sequence 11 and its subfields get positions 1 to 5.
            AddField("N", "050", "Número de chamada da library of congress", "Nr.chamada LOC", "R");
            AddSubfield("S", "a", "Número de classificação ", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Número do ítem", "NR", "S", "N", "NU", 2);
            AddSubfield("N", "d", "Volume / data", "NR", "S", "N", "NU", 3);
            AddSubfield("N", "3", "Instituição em que se aplica", "R", "S", "N", "NU", 4);
            AddSubfield("N", "8", "Ligação de campo e de seqüência", "R", "S", "N", "NU", 5);

            AddField("N", "052", "Código de classificação geográfica", "Cód. class. geo.", "R");
            AddSubfield("S", "a", "Código de classificação de área geográfica ", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Código de classificação de sub-área geográfica", "R", "S", "N", "NU", 2);
            AddSubfield("S", "d", "Nome de lugar povoado", "R", "S", "N", "NU", 3);
            AddSubfield("S", "2", "Código da fonte ", "NR", "S", "N", "NU", 4);
            AddSubfield("S", "6", "Ligação", "NR", "S", "N", "NU", 5);
            AddSubfield("S", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 6);

            // A field with no subfields still consumes a sequence number: 053 gets the next value
            // after 052, and the subfield position counter is reset to 0 for it.
            AddField("N", "053", "LC Classification Number", "LC Classification no", "R");

            AddField("N", "055", "No. de chamada/ No. de classificação atribuídos no Canadá", "Nr cham/Classif", "R");
            AddSubfield("S", "a", "Número de classificação", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Número do ítem", "NR", "S", "N", "NU", 2);
            AddSubfield("S", "d", "Volumes/datas", "NR", "S", "N", "NU", 3);
            AddSubfield("N", "5", "Instituição a qual se aplica", "R", "S", "N", "NU", 4);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 5);
            AddSubfield("N", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 6);

            AddField("N", "060", "Número de chamada da national library of medicine", "Nr. chamada NLM", "R");
            AddSubfield("S", "a", "Número de classificação ", "R", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Número do ítem", "NR", "S", "N", "NU", 2);
            AddSubfield("N", "d", "Volumes/datas", "NR", "S", "N", "NU", 3);
            AddSubfield("S", "5", "Instituição a qual se aplica", "R", "S", "N", "NU", 4);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 5);
            AddSubfield("S", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 6);

            AddField("N", "066", "Conjunto de caracteres presente", "Conj caract.pres", "NR");
            AddSubfield("S", "a", "Conjunto de caracteres default Non-ASCII G0", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Conjunto de caracteres default Non-ANSEL G1", "NR", "S", "N", "NU", 2);
            AddSubfield("S", "c", "Identificação do conj. de caracteres alternativos", "R", "S", "N", "NU", 3);

            AddField("N", "070", "Número de chamada da national agricultural library", "Nr.chamada NAL", "R");
            AddSubfield("S", "a", "Número de classificação", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Número do ítem", "NR", "S", "N", "NU", 2);
            AddSubfield("S", "d", "Volumes/datas", "NR", "S", "N", "NU", 3);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 4);
            AddSubfield("S", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 5);

            AddField("N", "072", "Código de categoria de assunto", "Cód.Categ.Assunto", "R");
            AddSubfield("S", "a", "Código de categoria de assunto", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "x", "Subd. do código de categoria de assunto", "R", "S", "N", "NU", 2);
            AddSubfield("S", "2", "Fonte do código", "NR", "S", "N", "NU", 3);
            AddSubfield("S", "6", "Ligação", "NR", "S", "N", "NU", 4);
            AddSubfield("S", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 5);

            AddField("N", "073", "Subdivision usage", "Subdivision usage", "NR");

            AddField("N", "082", "CDD- Classificação Decimal de Dewey", "CDD", "R");
            AddSubfield("S", "a", "Número de classificação", "NR", "S", "N", "NU", 1);
            AddSubfield("N", "b", "Número do ítem", "NR", "S", "N", "NU", 2);
            AddSubfield("N", "d", "Volumes/datas", "NR", "S", "N", "NU", 3);
            AddSubfield("N", "2", "Número da edição", "NR", "S", "N", "NU", 4);
            AddSubfield("N", "5", "Instituição a qual se aplica", "R", "S", "N", "NU", 5);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 6);
            AddSubfield("N", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 7);

            AddField("N", "083", "Dewey Decimal Classification Number", "CDD", "R");

            AddField("N", "086", "Número de classificação de documento governamental", "Nr.class.doc.gov.", "R");
            AddSubfield("S", "a", "Número de classificação", "NR", "S", "N", "NU", 1);
            AddSubfield("N", "d", "Volumes/datas", "NR", "S", "N", "NU", 2);
            AddSubfield("S", "z", "Número de classificação cancelado/ inválido", "R", "S", "N", "NU", 3);
            AddSubfield("S", "2", "Fonte do número", "NR", "S", "N", "NU", 4);
            AddSubfield("N", "5", "Instituição a qual se aplica", "NR", "S", "N", "NU", 5);
            AddSubfield("S", "6", "Ligação", "NR", "S", "N", "NU", 6);
            AddSubfield("S", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 7);

            AddField("N", "087", "Government Document Classification Number", "Government no", "R");

            // Here the explicit order differs from call position: subfield "q" is the fifteenth
            // call, so its position is 15, but its order is 2.
            AddField("S", "100", "Cabeçalho - Nome pessoal", "Nome pessoal", "NR");
            AddSubfield("S", "a", "Nome pessoal", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Numeração", "NR", "S", "N", "NU", 3);
            AddSubfield("S", "c", "Títulos e outras palavras associadas ao nome", "R", "S", "N", "NU", 4);
            AddSubfield("S", "d", "Datas associadas ao nome", "NR", "S", "N", "NU", 5);
            AddSubfield("N", "e", "Termo relacionador", "R", "S", "N", "NU", 6);
            AddSubfield("N", "f", "Data da obra", "NR", "S", "N", "NU", 7);
            AddSubfield("N", "g", "Miscelânea", "NR", "S", "N", "NU", 8);
            AddSubfield("N", "h", "Medium", "NR", "S", "N", "NU", 9);
            AddSubfield("N", "k", "Subcabeçalho", "R", "S", "N", "NU", 10);
            AddSubfield("N", "l", "Idioma da obra", "NR", "S", "N", "NU", 11);
            AddSubfield("N", "m", "Medium of performance for music", "R", "S", "N", "NU", 12);
            AddSubfield("N", "n", "Número de parte/ seção da obra", "R", "S", "N", "NU", 13);
            AddSubfield("N", "o", "Arranged statement for music", "NR", "S", "N", "NU", 14);
            AddSubfield("N", "p", "Nome de parte/ seção da obra", "R", "S", "N", "NU", 15);
            AddSubfield("S", "q", "Forma completa do nome", "NR", "S", "N", "NU", 2);
            AddSubfield("N", "r", "Key for music", "NR", "S", "N", "NU", 16);
            AddSubfield("N", "s", "Version", "NR", "S", "N", "NU", 17);
            AddSubfield("S", "t", "Título da obra", "NR", "S", "N", "NU", 18);
            AddSubfield("N", "v", "Subdivisão de forma", "NR", "S", "N", "AT", 19);
            AddSubfield("S", "x", "Subdivisão geral", "R", "S", "N", "AT", 20);
            AddSubfield("N", "y", "Subdivisão cronológica", "R", "S", "N", "AT", 21);
            AddSubfield("N", "z", "Subdivisão geográfica", "R", "S", "N", "AT", 22);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 23);
            AddSubfield("N", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 24);

            AddField("S", "110", "Cabeçalho - Nome Corporativo", "Nome corporativo", "NR");
            AddSubfield("S", "a", "Nome corporativo ou nome da jurisdição", "NR", "S", "N", "NU", 1);
            AddSubfield("S", "b", "Unidade subordinada", "R", "S", "N", "NU", 2);
            AddSubfield("N", "c", "Local do encontro", "NR", "N", "S", "NU", 5);
            AddSubfield("N", "d", "Data do encontro ou assinatura do tratado", "R", "S", "N", "NU", 4);
            AddSubfield("N", "e", "Termo relacionador", "R", "S", "N", "NU", 6);
            AddSubfield("S", "f", "Data da obra", "NR", "S", "N", "NU", 7);
            AddSubfield("N", "g", "Miscelânea", "NR", "S", "N", "NU", 8);
            AddSubfield("N", "k", "Subcabeçalho", "R", "S", "N", "NU", 9);
            AddSubfield("N", "h", "Medium", "NR", "S", "N", "NU", 10);
            AddSubfield("N", "l", "Idioma da obra", "NR", "S", "N", "NU", 11);
            // "n" is the eleventh call for tag 110, so its position is 11, but its order is 3.
            AddSubfield("N", "n", "Número de parte/ seção/ encontro", "R", "S", "N", "NU", 3);
            AddSubfield("N", "p", "Nome de parte seção da obra", "R", "S", "N", "NU", 12);
            AddSubfield("N", "m", "Medium of performance for music", "R", "S", "N", "NU", 13);
            AddSubfield("N", "o", "Arranged statement for music", "NR", "S", "N", "NU", 14);
            AddSubfield("N", "r", "Key for music", "NR", "S", "N", "NU", 15);
            AddSubfield("N", "s", "Version", "NR", "S", "N", "NU", 16);
            AddSubfield("N", "t", "Título da obra", "NR", "S", "N", "NU", 17);
            AddSubfield("N", "v", "Subdivisão de forma", "R", "S", "N", "AT", 18);
            AddSubfield("N", "x", "Subdivisão geral", "R", "S", "N", "AT", 19);
            AddSubfield("N", "y", "Subdivisão cronológica", "R", "S", "N", "AT", 20);
            AddSubfield("N", "z", "Subdivisão geográfica", "R", "S", "N", "AT", 21);
            AddSubfield("N", "6", "Ligação", "NR", "S", "N", "NU", 22);
            AddSubfield("N", "8", "Ligação de campo e seqüência", "R", "S", "N", "NU", 23);

            // At this point AV30i is 15 and AV31j is 97. The remaining array slots still hold the
            // empty strings and zeros set by initialize. All arrays and both counts are passed by
            // ref, so pgsp177 may change them.
            new pgsp177(context).execute(ref AV20DicTipMat, ref AV13DicNro, ref AV9DicIndAti, ref AV11DicNomCam, ref AV12DicNomRod, ref AV14DicNroEti, ref AV10DicIndCam, ref AV15DicNroOrd, ref AV30i, ref AV16DicNroSeq, ref AV27DisNroSeq, ref AV22DisIndAti, ref AV26DisNomSub, ref AV21DisCodSub, ref AV25DisIndSub, ref AV23DisIndRec, ref AV24DisIndRes, ref AV29DisTipEnti, ref AV34DisNroOrdem, ref AV31j);
            cleanup();
        }

        /// <summary>
        /// Appends one field row at index AV30i - 1 under the next sequence number. It must run
        /// before that field's subfields, because AddSubfield reads AV17DicNroSeq1 and
        /// AV28DisNroSeq1 as they stand after this call. A 501st field would exceed the 500-slot
        /// arrays and throw IndexOutOfRangeException.
        /// </summary>
        private void AddField(string indAti, string nroEti, string nomRod, string nomCam, string indCam)
        {
            AV30i++;
            AV17DicNroSeq1++;
            AV20DicTipMat[AV30i - 1] = AV18DicTip;
            AV13DicNro[AV30i - 1] = AV17DicNroSeq1;
            AV9DicIndAti[AV30i - 1] = indAti;
            AV14DicNroEti[AV30i - 1] = nroEti;
            AV12DicNomRod[AV30i - 1] = nomRod;
            AV11DicNomCam[AV30i - 1] = nomCam;
            AV10DicIndCam[AV30i - 1] = indCam;
            AV15DicNroOrd[AV30i - 1] = AV17DicNroSeq1;
            // Resetting here numbers subfield positions from 1 within each field rather than
            // across the whole table.
            AV28DisNroSeq1 = 0;
        }

        /// <summary>
        /// Appends one subfield row at index AV31j - 1. It is tied to the latest field through
        /// AV17DicNroSeq1 and numbered within that field through AV28DisNroSeq1. The arrays hold
        /// 2000 rows; this table uses 97.
        /// </summary>
        private void AddSubfield(string indAti, string codSub, string nomSub, string indSub, string indRec, string indRes, string tipEnti, short nroOrdem)
        {
            AV31j++;
            AV28DisNroSeq1++;
            AV20DicTipMat[AV31j - 1] = AV18DicTip;
            AV16DicNroSeq[AV31j - 1] = AV17DicNroSeq1;
            AV27DisNroSeq[AV31j - 1] = AV28DisNroSeq1;
            AV22DisIndAti[AV31j - 1] = indAti;
            AV21DisCodSub[AV31j - 1] = codSub;
            AV26DisNomSub[AV31j - 1] = nomSub;
            AV25DisIndSub[AV31j - 1] = indSub;
            AV23DisIndRec[AV31j - 1] = indRec;
            AV24DisIndRes[AV31j - 1] = indRes;
            AV29DisTipEnti[AV31j - 1] = tipEnti;
            AV34DisNroOrdem[AV31j - 1] = nroOrdem;
        }

        /// <summary>
        /// Connections are closed only when this instance owns its context (IsMain); a nested call
        /// leaves the shared context to its caller.
        /// </summary>
        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        /// <summary>
        /// Allocates every table before each run, so a reused instance does not carry over earlier
        /// rows. String slots start as "" rather than null, so unused entries passed to pgsp177
        /// hold empty strings. Also clears the context error code.
        /// </summary>
        public override void initialize()
        {
            Gx_msg = "";
            AV20DicTipMat = NewStringArray(2000);
            AV13DicNro = new short[500];
            AV9DicIndAti = NewStringArray(500);
            AV14DicNroEti = NewStringArray(500);
            AV12DicNomRod = NewStringArray(500);
            AV11DicNomCam = NewStringArray(500);
            AV10DicIndCam = NewStringArray(500);
            AV15DicNroOrd = new short[500];
            AV16DicNroSeq = new short[2000];
            AV27DisNroSeq = new short[2000];
            AV22DisIndAti = NewStringArray(2000);
            AV21DisCodSub = NewStringArray(2000);
            AV26DisNomSub = NewStringArray(2000);
            AV25DisIndSub = NewStringArray(2000);
            AV23DisIndRec = NewStringArray(2000);
            AV24DisIndRes = NewStringArray(2000);
            AV29DisTipEnti = NewStringArray(2000);
            AV34DisNroOrdem = new short[2000];
            context.Gx_err = 0;
        }

        /// <summary>
        /// Returns an array of the given size with every slot set to "". The loop uses the GX_I
        /// field as its counter and runs from 1 to size, writing to index GX_I - 1.
        /// </summary>
        private string[] NewStringArray(int size)
        {
            string[] array = new string[size];
            for (GX_I = 1; GX_I <= size; GX_I++)
            {
                array[GX_I - 1] = "";
            }
            return array;
        }
    }
}

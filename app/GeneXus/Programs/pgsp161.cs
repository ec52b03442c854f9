/*
 * Reports whether a string contains any of 49 fixed characters: accented upper and lower case
 * vowels, Ç, ç, ñ, Ñ and '#'. The result is "S" or "N" in the second parameter, and the input
 * comes back trimmed through the first. A caller can run it synchronously with execute, get only
 * the flag from executeUdp, or queue it on the thread pool with executeSubmit. initialize must run
 * before executePrivate because it allocates the character table, and executePrivate always
 * finishes with cleanup.
 */
using System;
using System.Threading;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Application;
namespace GeneXus.Programs
{
    public class pgsp161 : GeneXus.Procedure.GXProcedure
    {
        /// <summary>
        /// The standalone constructor builds its own context and loads data stores; IsMain = true
        /// makes cleanup close that context's connections.
        /// </summary>
        public pgsp161()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("MultiAcervo");
        }

        /// <summary>
        /// The embedded constructor shares the caller's context; IsMain = false leaves its
        /// connections open.
        /// </summary>
        public pgsp161(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void release()
        {
        }

        /// <summary>
        /// Both values are copied into fields, processed, and copied back, so aP0_Recebe returns
        /// trimmed.
        /// </summary>
        public void execute(ref String aP0_Recebe,
                            ref String aP1_IndPossuiAcentuacao)
        {
            this.AV10Recebe = aP0_Recebe;
            this.AV25IndPossuiAcentuacao = aP1_IndPossuiAcentuacao;
            initialize();
            executePrivate();
            aP0_Recebe=this.AV10Recebe;
            aP1_IndPossuiAcentuacao=this.AV25IndPossuiAcentuacao;
        }

        /// <summary>
        /// The flag field passed in as input does not matter, since executePrivate resets it to "N"
        /// before scanning.
        /// </summary>
        public String executeUdp(ref String aP0_Recebe)
        {
            execute(ref aP0_Recebe, ref aP1_IndPossuiAcentuacao);
            return AV25IndPossuiAcentuacao ;
        }

        /// <summary>
        /// A separate instance runs on a pool thread, so the ref parameters receive this instance's
        /// fields, not that worker's result.
        /// </summary>
        public void executeSubmit(ref String aP0_Recebe,
                                  ref String aP1_IndPossuiAcentuacao)
        {
            pgsp161 objpgsp161;
            objpgsp161 = new pgsp161();
            objpgsp161.AV10Recebe = aP0_Recebe;
            objpgsp161.AV25IndPossuiAcentuacao = aP1_IndPossuiAcentuacao;
            // The new instance takes its submit configuration from the caller's context before
            // initialize runs.
            objpgsp161.context.SetSubmitInitialConfig(context);
            objpgsp161.initialize();
            ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback(executePrivateCatch)), objpgsp161);
            aP0_Recebe=this.AV10Recebe;
            aP1_IndPossuiAcentuacao=this.AV25IndPossuiAcentuacao;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pgsp161)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                // The exception is written to the event log and not rethrown, since an
                // exception left unhandled on a pool thread would end the whole process.
            }
        }

        private void executePrivate()
        {
            // Each index is written 1-based minus one so positions 1..49 map onto the zero-based
            // array.
            AV8Cars[1-1] = "Á";
            AV8Cars[2-1] = "É";
            AV8Cars[3-1] = "Í";
            AV8Cars[4-1] = "Ó";
            AV8Cars[5-1] = "Ú";
            AV8Cars[6-1] = "À";
            AV8Cars[7-1] = "È";
            AV8Cars[8-1] = "Ì";
            AV8Cars[9-1] = "Ò";
            AV8Cars[10-1] = "Ù";
            AV8Cars[11-1] = "Â";
            AV8Cars[12-1] = "Ê";
            AV8Cars[13-1] = "Î";
            AV8Cars[14-1] = "Ô";
            AV8Cars[15-1] = "Û";
            AV8Cars[16-1] = "Ã";
            AV8Cars[17-1] = "Õ";
            AV8Cars[18-1] = "Ä";
            AV8Cars[19-1] = "Ë";
            AV8Cars[20-1] = "Ï";
            AV8Cars[21-1] = "Ö";
            AV8Cars[22-1] = "Ü";
            AV8Cars[23-1] = "á";
            AV8Cars[24-1] = "é";
            AV8Cars[25-1] = "í";
            AV8Cars[26-1] = "ó";
            AV8Cars[27-1] = "ú";
            AV8Cars[28-1] = "à";
            AV8Cars[29-1] = "è";
            AV8Cars[30-1] = "ì";
            AV8Cars[31-1] = "ò";
            AV8Cars[32-1] = "ù";
            AV8Cars[33-1] = "â";
            AV8Cars[34-1] = "ê";
            AV8Cars[35-1] = "î";
            AV8Cars[36-1] = "ô";
            AV8Cars[37-1] = "û";
            AV8Cars[38-1] = "ã";
            AV8Cars[39-1] = "õ";
            AV8Cars[40-1] = "ä";
            AV8Cars[41-1] = "ë";
            AV8Cars[42-1] = "ï";
            AV8Cars[43-1] = "ö";
            AV8Cars[44-1] = "ü";
            AV8Cars[45-1] = "Ç";
            AV8Cars[46-1] = "ç";
            AV8Cars[47-1] = "ñ";
            AV8Cars[48-1] = "Ñ";
            AV8Cars[49-1] = "#";
            // Defaults to "N", so an empty or all-blank input, where the loop never runs, reports
            // "N".
            AV25IndPossuiAcentuacao = "N";
            AV10Recebe = StringUtil.Trim( AV10Recebe);
            AV12TamCamp = (short)(StringUtil.Len( AV10Recebe));
            AV13Cont = 1;
            while ( AV13Cont <= AV12TamCamp )
            {
                // Takes the single character at 1-based position AV13Cont.
                AV18CarAnalise = StringUtil.Substring( AV10Recebe, AV13Cont, 1);
                AV24IndAcento = 1;
                while ( AV24IndAcento <= 49 )
                {
                    // Matching is an exact string comparison, so plain letters never match.
                    // Example: "Sao" gives "N"; "São" matches 'ã' (entry 38) at position 2 and
                    // gives "S".
                    if ( StringUtil.StrCmp(AV18CarAnalise, AV8Cars[AV24IndAcento-1]) == 0 )
                    {
                        AV25IndPossuiAcentuacao = "S";
                        // Setting both counters to their limits ends both loops after the first
                        // match: the inner counter becomes 50 and the outer one becomes TamCamp+1
                        // after the increments.
                        AV24IndAcento = 49;
                        AV13Cont = AV12TamCamp;
                    }
                    AV24IndAcento = (short)(AV24IndAcento+1);
                }
                AV13Cont = (short)(AV13Cont+1);
            }
            cleanup();
        }
        public override void cleanup()
        {
            CloseOpenCursors();
            // Connections are closed only when this instance created its own context.
            if ( IsMain )
            {
               context.CloseConnections();
            }
            exitApplication();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            // The table is allocated here, so calling executePrivate without initialize would
            // index a null array.
            AV8Cars = new string [49] ;
            GX_I = 1;
            while ( GX_I <= 49 )
            {
               AV8Cars[GX_I-1] = "";
               GX_I = (int)(GX_I+1);
            }
            AV18CarAnalise = "";
            context.Gx_err = 0;
        }

        private short AV12TamCamp ;
        private short AV13Cont ;
        private short AV24IndAcento ;
        private int GX_I ;
        private string aP0_Recebe ;
        private string aP1_IndPossuiAcentuacao ;
        private string AV10Recebe ;
        private string AV25IndPossuiAcentuacao ;
        private string[] AV8Cars ;
        private string AV18CarAnalise ;
    }

}

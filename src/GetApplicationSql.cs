/*
 * Reads and writes several tables through one shared DataSet, dsUser, and one SqlDataAdapter, ad.
 * Each Open method builds a SELECT for one table, or a left join of two tables, and hands it with
 * a label to OpenTable from SqlBaseLib, which receives dsUser by reference. Each Set…SqlCommand
 * method writes INSERT and UPDATE text, and for some tables DELETE text, into three shared
 * SqlCommand objects. It attaches parameters that name their DataRow source columns and assigns
 * the commands to the adapter. UpdateTable then sends the pending changes of one named table in
 * dsUser through whatever commands the most recent Set call configured. Use them in this order:
 * open the rows, edit them, call the Set method for that same table, then call UpdateTable with
 * that table's name.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using SolvoRio.MSSqlConnect;

namespace SolvoRio.SyriTia.GetApplication
{
    /// <summary>
    /// Takes OpenTable, GetConnection and SetErrorMsg from SqlBaseLib. Every command built here
    /// gets its connection from GetConnection at the moment a Set method runs, not when the command
    /// later executes.
    /// </summary>
    public class GetApplicationSql : SqlBaseLib
    {
        /// <summary>
        /// The one DataSet used by every Open method and by UpdateTable. Each Open call passes it
        /// by reference to OpenTable with its own label, so the results of several queries can sit
        /// in it side by side. It is public, so callers read and edit its rows directly before
        /// asking UpdateTable to save them.
        /// </summary>
        public DataSet dsUser = new DataSet();
        /// <summary>
        /// No SelectCommand is assigned in this class, because reading goes through OpenTable. The
        /// Set methods point InsertCommand, UpdateCommand and, for some tables, DeleteCommand at
        /// the three private command objects below.
        /// </summary>
        public SqlDataAdapter ad = new SqlDataAdapter();

        /// <summary>
        /// These three commands are created once and reused by every Set method. Each Set call
        /// overwrites CommandText and clears and rebuilds Parameters, so the adapter only ever
        /// holds the statements of the table named in the latest Set call.
        /// </summary>
        private SqlCommand cmdInsert = new SqlCommand();
        private SqlCommand cmdUpdate = new SqlCommand();
        private SqlCommand cmdDelete = new SqlCommand();

        public GetApplicationSql()
        {
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a quoted T-SQL literal. For
        /// example, AB'C becomes AB''C, which the server reads back as AB'C. A null input is
        /// returned as null. Only OpenSA, OpenSCN and OpenIncoming use it; the filter and
        /// database-name arguments of the other methods go into the SQL exactly as given.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        //
        //  For Crane Sequence
        //
        public bool OpenCraneSeqHeader(string sFilter)
        {
            // sFilter is appended straight after the table name, and the text already ends in a
            // space. So the caller writes the whole trailing clause with its own keyword: "WHERE
            // own_refNo = 'X1'" produces "... FROM Ins_craneseq_hdr WHERE own_refNo = 'X1'". The
            // selected columns are the source columns that SetCraneSeqSqlCmdParameter maps, so
            // rows read here can be saved through SetCraneSeqSqlCommand.
            string sCmd = " SELECT " +
                          " own_refNo, " +
                          " refNo, " +
                          " roc_no, " +
                          " user_id, " +
                          " from_id, " +
                          " SNRF, " +
                          " apply_on, " +
                          " apply_status, " +
                          " apply_remark, " +
                          " approve_by, " +
                          " approve_on,  " +
                          " approve_status, " +
                          " approve_remark, " +
                          " note, " +
                          " scn_no, " +
                          " sa, " +
                          " no_of_crane, " +
                          " from_glex, " +
                          " e_doc, " +
                          " applicant_name, " +
                          " applicant_phone " +
                          " FROM Ins_craneseq_hdr " + sFilter;

            // ad.Update looks up the table by name in dsUser. So to save these rows later,
            // UpdateTable must receive the same CraneSeqHeader label passed here.
            bool bRet = OpenTable("CraneSeqHeader", sCmd, ref dsUser);

            // OpenTable's result is returned as it is; this method adds no error handling of its
            // own. The same holds for every Open method below.
            return bRet;
        }

        public bool OpenCraneSeqItm(string sFilter)
        {
            // Reads rows carrying bay, trx_type and the container count columns. own_refNo is the
            // column these rows share with Ins_craneseq_hdr, so a filter such as WHERE own_refNo =
            // 'X1' fetches the items of one header. No Set method in this class builds commands
            // for Ins_craneseq_itm, so nothing here writes these rows back.
            string sCmd = " SELECT " +
                          " own_refNo, " +
                          " itm_index, " +
                          " bay, " +
                          " trx_type, " + 
                          " con_20, " + 
                          " con_40, " + 
                          " con_45, " + 
                          " cont_total, " + 
                          " cont_remark " + 
                          " FROM Ins_craneseq_itm " + sFilter;

            // The label CraneSeqItm keeps these rows apart from the header rows held in the same
            // dsUser.
            bool bRet = OpenTable("CraneSeqItm", sCmd, ref dsUser);

            return bRet;
        }

        //
        //  For Loading Sequence
        //
        public bool OpenLoadSeqHeader(string sFilter)
        {
            // Same columns as the crane-sequence header except no_of_crane. approve_on comes
            // before approve_by here, which only changes column order in the result, because the
            // adapter's parameters find columns by name. The rows are saved through
            // SetLoadSeqSqlCommand and UpdateTable("LoadSeqHeader").
            string sCmd = " SELECT own_refNo, " +
                          " refNo, " +
                          " roc_no, " +
                          " user_id, " +
                          " from_id, " +
                          " SNRF, " +
                          " apply_on, " +
                          " apply_status, " +
                          " apply_remark, " + 
                          " approve_on, " + 
                          " approve_by, " + 
                          " approve_status, " + 
                          " approve_remark, " + 
                          " note, " + 
                          " scn_no, " + 
                          " sa, " + 
                          " from_glex, " + 
                          " e_doc, " + 
                          " applicant_name, " + 
                          " applicant_phone" + 
                          " FROM Ins_skeload_hdr " + sFilter;

            // LoadSeqHeader is the name that UpdateTable must be given after SetLoadSeqSqlCommand
            // to write these rows back.
            bool bRet = OpenTable("LoadSeqHeader", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenLoadSeqItm(string sFilter)
        {
  
            // Reads one row per container of a loading-sequence application, including load_seq,
            // stowage_pos, shipstow and yardstow. Filter on own_refNo to get the rows of one
            // Ins_skeload_hdr header. No Set method here writes to Ins_skeload_itm.
            string sCmd = " SELECT own_refNo, " +
                          " cont_no, " + 
                          " cont_type, " + 
                          " cont_size, " + 
                          " cont_status, " + 
                          " cont_ton, " + 
                          " cont_height, " + 
                          " cont_width, " +
                          " cont_operator_code, " +
                          " cont_operator_desc, " +
                          " load_seq, " + 
                          " stowage_pos, " + 
                          " exporter, " + 
                          " cont_remark, " + 
                          " cont_weight, " + 
                          " shipstow, " + 
                          " yardstow " + 
                          " FROM Ins_skeload_itm " + sFilter;

           bool bRet = OpenTable("LoadSeqItm", sCmd, ref dsUser);

           return bRet;
        }

        //
        //  For Discharge Sequence
        //
        public bool OpenDischSeqHeader(string sFilter)
        {
            // from_id, user_id and roc_no are listed in a different order than in the other
            // headers. Column order has no effect on saving, because SetDischSeqSqlCmdParameter
            // maps parameters by column name. The rows pair with SetDischSeqSqlCommand and
            // UpdateTable("DischSeqHeader").
            string sCmd = " SELECT own_refNo, " +
                          " refNo, " +
                          " from_id, " +
                          " user_id, " +
                          " roc_no, " +
                          " SNRF, " +
                          " apply_on, " +
                          " apply_status, " +
                          " apply_remark, " +
                          " approve_on, " +
                          " approve_by, " +
                          " approve_status, " +
                          " approve_remark, " +
                          " note, " +
                          " scn_no, " +
                          " sa, " +
                          " from_glex, " +
                          " e_doc, " +
                          " applicant_name, " +
                          " applicant_phone " + 
                          " FROM Ins_skidisc_hdr " + sFilter;

            bool bRet = OpenTable("DischSeqHeader", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenDischSeqItm(string sFilter)
        {
            // ship_stow and shipstow are both selected and appear as two separate columns in the
            // resulting table. disc_seq is selected here in place of the load_seq column of the
            // loading items.
            string sCmd = " SELECT own_refNo, " +
                          " cont_no, " +
                          " cont_type, " +
                          " cont_height, " +
                          " cont_width, " +
                          " cont_size, " +
                          " cont_status, " +
                          " cont_ton, " +
                          " cont_operator_code, " +
                          " cont_operator_desc, " +
                          " disc_seq, " +
                          " ship_stow, " +
                          " stowage_pos, " +
                          " importer, " + 
                          " cont_weight, " + 
                          " shipstow, " + 
                          " yardstow " + 
                          " FROM Ins_skidisc_itm " + sFilter;

            bool bRet = OpenTable("DischSeqItm", sCmd, ref dsUser);

            return bRet;
        }


        //
        //  For Export Ship Container Examination
        //
        public bool OpenSKEHeader(string sFilter)
        {
            // This table uses camel-case names such as ownRefNo, userID and jobStatus instead of
            // the underscore style of the sequence tables. A filter written for those tables
            // therefore does not carry over; here it must name ownRefNo, e.g. "WHERE ownRefNo =
            // 'X1'". SetSKESqlCommand saves the rows under the label SKEHeader.
            string sCmd = " SELECT ownRefNo, " + 
                          " createOn, " + 
                          " submitDate, " + 
                          " roc, " + 
                          " userID, " + 
                          " ack, " + 
                          " jobStatus, " + 
                          " applyOn, " + 
                          " SCN, " + 
                          " updatedOn, " + 
                          " AgentCode, " + 
                          " AccountNo, " + 
                          " Name " + 
                          " FROM INSTR_SKE " + sFilter;

            bool bRet = OpenTable("SKEHeader", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenSKEItm(string sFilter)
        {
            // Reads Instrske_itm with underscore-style columns (own_refNo, cont_no). OpenSKEItmIsd
            // instead reads INSTRSKE_ITM with ownRefNo, itemNo and contNo. A filter must use the
            // column names of the query it is passed to.
            string sCmd = " SELECT " + 
                          " own_refNo, " + 
                          " cont_no, " + 
                          " cont_type, " + 
                          " cont_size, " + 
                          " cont_status, " + 
                          " cont_ton, " + 
                          " cont_height, " + 
                          " cont_width, " + 
                          " cont_operator_code, " + 
                          " cont_operator_desc, " + 
                          " load_seq, " + 
                          " stowage_pos, " + 
                          " exporter, " + 
                          " cont_remark " + 
                          " FROM Instrske_itm " + sFilter;

            bool bRet = OpenTable("SKEItm", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenSKEIsd(string sFilter)
        {
            // ISD rows are identified by ownRefNo, ItemNo and contNo together. Those are the three
            // columns OpenSKEItmIsd uses to attach them to item rows.
            string sCmd = " SELECT ownRefNo, " + 
                          " ItemNo, " + 
                          " contNo, " + 
                          " ISDno, " + 
                          " IEDno, " + 
                          " ISDdate, " + 
                          " IEDdate, " + 
                          " custRegNo, " + 
                          " custRegDate, " + 
                          " weight, " + 
                          " consignor, " + 
                          " consignee, " + 
                          " FwdAgent, " + 
                          " PortDest, " + 
                          " cargo, " + 
                          " volume " + 
                          " FROM INSTR_ISD " + sFilter;

            bool bRet = OpenTable("SKEIsd", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenSKEItmIsd(string sFilter)
        {
            // The LEFT OUTER JOIN keeps every INSTRSKE_ITM row. An item with no matching INSTR_ISD
            // row comes back once with all b columns NULL; an item with two matching rows comes
            // back twice. sFilter follows the last ON condition. So "WHERE a.ownRefNo = 'X1'"
            // filters the joined result, while text starting with AND would extend the join
            // condition and only blank out b columns. ownRefNo and contNo exist in both tables and
            // need an a. or b. prefix in the filter.
            string sCmd = " SELECT a.ownRefNo, " + 
                          " a.itemNo, " + 
                          " a.contNo, " + 
                          " a.contSize, " + 
                          " a.type, " + 
                          " a.status, " + 
                          " a.height, " + 
                          " a.width, " + 
                          " a.tonnage, " + 
                          " a.boxOperator, " + 
                          " a.boxOperatorName, " + 
                          " a.contAgent, " + 
                          " a.exporter, " + 
                          " a.remark, " + 
                          " a.stowagePos, " + 
                          " a.sequence, " + 
                          " a.shiptow, " + 
                          " a.restow, " + 
                          " a.custom,  " + 
                          " a.dgclass, " + 
                          " a.imo, " + 
                          " a.unno, " + 
                          " a.temperature, " + 
                          " b.ISDno, " + 
                          " b.IEDno, " + 
                          " b.ISDdate, " + 
                          " b.IEDdate, " + 
                          " b.custRegNo, " + 
                          " b.custRegDate,  " + 
                          " b.weight, " + 
                          " b.consignor, " + 
                          " b.consignee, " + 
                          " b.FwdAgent, " + 
                          " b.PortDest, " + 
                          " b.cargo, " + 
                          " b.volume, " + 
                          " a.AppStatus " + 
                          " FROM INSTRSKE_ITM a " + 
                          " LEFT OUTER JOIN  " + 
                          " INSTR_ISD b ON " + 
                          " a.ownRefNo = b.ownRefNo " + 
                          " AND a.itemNo = b.ItemNo  " + 
                          " AND a.contNo = b.contNo " + sFilter;

            // No Set method in this class builds commands for this joined result, so it is read
            // from dsUser and not saved through UpdateTable here.
            bool bRet = OpenTable("SKEItmIsd", sCmd, ref dsUser);

            return bRet;
        }

        //
        //  For Import Ship Container Examination
        //
        public bool OpenSKIHeader(string sFilter)
        {
            // Same column list as OpenSKEHeader, read from INSTR_SKI instead. The rows pair with
            // SetSKISqlCommand and UpdateTable("SKIHeader").
            string sCmd = " SELECT ownRefNo, " + 
                          " createOn, " + 
                          " submitDate, " + 
                          " roc, " + 
                          " userID, " + 
                          " ack, " + 
                          " jobStatus, " + 
                          " applyOn, " + 
                          " SCN, " +
                          " updatedOn, " + 
                          " AgentCode, " + 
                          " AccountNo, " +
                          " Name " + 
                          " FROM INSTR_SKI " + sFilter;

            bool bRet = OpenTable("SKIHeader", sCmd, ref dsUser);

            return bRet;
        }
        
        public bool OpenSKIItm(string sFilter)
        {
            // Import-side counterpart of OpenSKEItm: importer, disc_seq and ship_stow replace
            // exporter, load_seq and cont_remark. Columns keep the underscore style, so filters
            // use own_refNo.
            string sCmd = " SELECT own_refNo, " + 
                          " cont_no, " + 
                          " cont_type, " + 
                          " cont_height, " + 
                          " cont_width, " + 
                          " cont_size, " + 
                          " cont_status, " + 
                          " cont_ton, " + 
                          " cont_operator_code, " + 
                          " cont_operator_desc, " + 
                          " disc_seq, " + 
                          " ship_stow, " + 
                          " stowage_pos, " + 
                          " importer " + 
                          " FROM Instrski_itm " + sFilter;

            bool bRet = OpenTable("SKIItm", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenSKIMft(string sFilter)
        {
            // Rows are identified by ownRefNo, itemNo and contNo. OpenSKIItmMft joins on these
            // three columns, with itemNo spelled the same way in both tables.
            string sCmd = " SELECT ownRefNo, " + 
                          " itemNo, " + 
                          " contNo, " + 
                          " Consignor, " + 
                          " Consignee, " + 
                          " MasterBL, " + 
                          " HBL, " + 
                          " weight, " + 
                          " volume, " + 
                          " cargo, " + 
                          " sealno, " + 
                          " portLoad " + 
                          " FROM INSTR_MFT " + sFilter;

            bool bRet = OpenTable("SKIMft", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenSKIItmMft(string sFilter)
        {
            // Same left-join rules as OpenSKEItmIsd. Items without a manifest row get NULL in
            // every b column, and an item with several matching rows repeats once per match. This
            // join also selects a.transhipment. Consignor, weight, volume and cargo come from b
            // only, while ownRefNo, itemNo and contNo need a prefix in sFilter.
            string sCmd = " SELECT a.ownRefNo,  " + 
                          " a.itemNo,  " + 
                          " a.contNo,  " + 
                          " a.contSize,  " + 
                          " a.type,  " + 
                          " a.status,  " + 
                          " a.height,  " + 
                          " a.width,  " + 
                          " a.tonnage,  " +  
                          " a.boxOperator,  " + 
                          " a.importer,  " + 
                          " a.contAgent,  " + 
                          " a.remark,  " + 
                          " a.stowagePos,  " + 
                          " a.sequence,  " + 
                          " a.shiptow,  " + 
                          " a.restow,  " + 
                          " a.custom, " + 
                          " a.transhipment, " + 
                          " a.dgclass,  " + 
                          " a.imo,  " + 
                          " a.unno,  " + 
                          " a.temperature,  " +
                          " b.Consignor,  " + 
                          " b.Consignee,  " + 
                          " b.MasterBL,  " + 
                          " b.HBL,  " + 
                          " b.weight,  " + 
                          " b.volume,  " + 
                          " b.cargo,  " + 
                          " b.sealno,  " + 
                          " b.portLoad, " + 
                          " a.AppStatus " + 
                          " FROM INSTRSKI_ITM a " + 
                          " LEFT OUTER JOIN " +
                          " INSTR_MFT b ON " + 
                          " a.ownRefNo = b.ownRefNo " + 
                          " AND a.itemNo = b.itemNo " + 
                          " AND a.contNo = b.contNo " + sFilter;

            bool bRet = OpenTable("SKIItmMft", sCmd, ref dsUser);

            return bRet;
        }


        public bool OpenSA(string traderCode)
        {
            // Looks up trader_name in the fixed BRINENORefTable database, not one passed in by the
            // caller. traderCode sits between quotes, so it goes through EscapeSql: code A'B
            // produces trader_code='A''B'. The query yields no row when no trader has that code.
            // The TRADER label keeps the result separate from the other tables in dsUser.
            string sCmd = " SELECT trader_name " + 
                          " FROM BRINENORefTable.dbo.ref_trader_profile WHERE trader_code='" + 
                          EscapeSql(traderCode) + "'";

            bool bRet = OpenTable("TRADER", sCmd, ref dsUser);

            return bRet;
        }


        public bool OpenSCN(string scnNo)
        {
            // LIKE with a trailing % makes scnNo a prefix. Passing SC12 matches SC12, SC123 and
            // any other scn_no beginning with SC12, so one call can return several rows. Callers
            // that need a single row must pass the full number and still check the row count. The
            // value is escaped because it sits inside quotes. The result is stored under the label
            // SCNInfo.
            string sCmd = " SELECT  scn_no, " + 
                          " internal_scn, " + 
                          " voy_no, " + 
                          " vsl_id, " + 
                          " vsl_name, " + 
                          " stevedore, " + 
                          " tally_clerk, " + 
                          " sa, " + 
                          " load_sa, " + 
                          " ship_owner, " + 
                          " ship_operator, " + 
                          " conference, " + 
                          " consortium, " + 
                          " ship_line, " + 
                          " dwt, " + 
                          " grt, " + 
                          " nrt, " + 
                          " loa, " + 
                          " displwt, " + 
                          " draft, " + 
                          " last_port, " + 
                          " next_port, " + 
                          " final_port, " + 
                          " ship_class, " + 
                          " ship_type, " + 
                          " ship_sub_type, " + 
                          " load_remark, " + 
                          " disc_remark, " + 
                          " disc_dwt, " + 
                          " disc_mwt, " + 
                          " load_dwt, " + 
                          " load_mwt, " + 
                          " eta, " + 
                          " etd, " + 
                          " ata, " + 
                          " along_site, " + 
                          " atd, " + 
                          " berth_no, " + 
                          " update_on, " + 
                          " update_by, " + 
                          " ship_flag, " + 
                          " station, " + 
                          " tugboat_id, " + 
                          " tugboat_id2, " + 
                          " tugboat_id3, " + 
                          " expected_berth, " + 
                          " expected_berth_mark_start, " + 
                          " expected_berth_mark_end " + 
                          " FROM master_scn where scn_no LIKE '" + EscapeSql(scnNo) + "%'";

            bool bRet = OpenTable("SCNInfo", sCmd, ref dsUser);

            return bRet;
        }


        //
        //  For Spooling Purposes
        //
        public bool OpenOutgoing()
        {
            // There is no filter, so every call reads the whole Outgoing table. The column casing
            // (own_RefNo, roc_No, user_Id) matches the source-column names in
            // SetOutgoingSqlCmdParameter, so the rows can be saved with SetOutgoingSqlCommand and
            // UpdateTable("Outgoing").
            string sCmd = " SELECT " + 
                          " own_RefNo, " + 
                          " file_type, " + 
                          " to_mailbox, " + 
                          " doc_type, " + 
                          " roc_No, " + 
                          " user_Id, " + 
                          " refNo, " + 
                          " agency_name, " + 
                          " file_name, " + 
                          " apply_on, " + 
                          " first_send_on, " + 
                          " retry_send_on, " + 
                          " status_remark, " + 
                          " file_generated, " + 
                          " retry, " + 
                          " send, " + 
                          " send_err, " + 
                          " edi_counter, " + 
                          " SNRF " + 
                          " FROM Outgoing";

            bool bRet = OpenTable("Outgoing", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenIncomeError(string DateFilter)
        {
            // SELECT * gives the result table whatever columns incomingError has. DateFilter
            // follows "incomingError " directly, so a non-empty value must start with its own
            // clause keyword, such as WHERE or ORDER BY.
            string sCmd = "Select * from incomingError " + DateFilter;

            bool bRet = OpenTable("incomingError", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenIncoming(string filter)
        {
            // The argument is compared for equality with refNo only, inside quotes, hence the
            // EscapeSql call. The selected columns are the thirteen that
            // SetIncomingSqlCmdParameter maps, so rows read here can be saved with
            // SetIncomingSqlCommand and UpdateTable("incoming").
            string sCmd = "SELECT own_refNo, refNo, agency_name, apply_on, recv_on, file_name, doc_type, status, from_ID, roc_no, user_id, SNRF, file_type FROM incoming WHERE refNo = '" + EscapeSql(filter) + "'";

            bool bRet = OpenTable("incoming", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenReference(string DBName)
        {
            // DBName becomes the first part of a three-part name: "RefDb" gives "FROM
            // RefDb.dbo.REF_TRADER_PROFILE". That database must be reachable over the connection
            // OpenTable uses. No WHERE clause is added, so the whole table is read.
            string sCmd = " SELECT company_code, " + 
                          " trader_code, " + 
                          " ah_code, " +
                          " custom_agent_code, " + 
                          " trader_name, " + 
                          " short_name, " + 
                          " box_operator, " + 
                          " exporter, " + 
                          " importer, " + 
                          " container_agent " + 
                          " FROM " + DBName + ".dbo.REF_TRADER_PROFILE ";

            bool bRet = OpenTable("Reference", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenExportHdr(string db)
        {
            // SELECT * brings in whatever columns exporthdr has. SetExportHdrSqlCommand maps
            // seventeen source columns, including AcctHolder, ref_no and tues, so those must be
            // among the columns read for an insert or update to find its values. db is spliced in
            // the same way as DBName in OpenReference.
            string sCmd = " Select * FROM " + db + ".dbo.exporthdr";

            bool bRet = OpenTable("exporthdr", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenExportItem(string dbName)
        {
            // Reads every row of dbName.dbo.ExportItem with no filter. The thirty-seven selected
            // columns are exactly the source columns of SetExportItemSqlCmdParameter, so the rows
            // can be saved after SetExportItemSqlCommand with UpdateTable("ExportItem").
            string sCmd = " SELECT refno, " + 
                          " scn, " + 
                          " outwardno, " + 
                          " cycleno, " + 
                          " isdno, " + 
                          " containerno, " + 
                          " contStatus, " + 
                          " Operator, " +
                          " contAgent, " + 
                          " exporter, " +
                          " fa, " + 
                          " size, " + 
                          " height, " + 
                          " width, " + 
                          " contType, " + 
                          " tonnage, " + 
                          " transhipment, " + 
                          " restow, " + 
                          " custom, " + 
                          " dgclass, " + 
                          " imo, " + 
                          " unno, " + 
                          " temperature, " + 
                          " planLocation, " + 
                          " physicalRight, " + 
                          " physicalLeft, " + 
                          " cylocation, " + 
                          " dateInCY, " + 
                          " shortOut, " + 
                          " reason, " + 
                          " loaded, " + 
                          " loadon, " + 
                          " inwardno, " + 
                          " stowage, " + 
                          " load_seq, " + 
                          " wicpicked, " + 
                          " cicpicked " + 
                          " FROM " + dbName + ".dbo.ExportItem";

            bool bRet = OpenTable("ExportItem", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenImportHdr(string db)
        {
            // Unlike OpenExportHdr, the columns are named one by one: the fifteen that
            // SetImportHdrSqlCmdParameter maps, ending with TUeS. The whole table is read, and the
            // rows pair with UpdateTable("importhdr").
            string sCmd = " SELECT refno, " + 
                          " SCN, " + 
                          " shipAgent, " + 
                          " shipAgentName, " + 
                          " submitOn, " + 
                          " ttlcont, " + 
                          " ttl20, " +
                          " ttl40, " + 
                          " ttl45, " + 
                          " ttlTonnage, " +
                          " closed, " + 
                          " closeDate, " + 
                          " cancel, " +
                          " reason, " +
                          " TUeS" + 
                          " FROM " + db + ".dbo.importhdr";

            bool bRet = OpenTable("importhdr", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenImportItem(string db)
        {
            // Reads all of dbName.dbo.ImportItem. The thirty-six columns are the source columns of
            // SetImportItemSqlCmdParameter. hblno, unloaded, unloadon, shiptow and disc_seq take
            // the place of the export item's isdno, fa, loaded, loadon, outwardno and load_seq.
            string sCmd = " SELECT refno, " +
                          " scn, " + 
                          " inwardno, " + 
                          " cycleno, " + 
                          " hblno, " + 
                          " containerno, " + 
                          " contStatus, " + 
                          " Operator, " + 
                          " contAgent, " + 
                          " importer, " + 
                          " size, " + 
                          " contType, " + 
                          " width, " + 
                          " height, " + 
                          " tonnage, " + 
                          " transhipment, " + 
                          " restow, " + 
                          " custom, " + 
                          " dgclass, " + 
                          " imo, " + 
                          " unno, " + 
                          " temperature, " + 
                          " planLocation, " + 
                          " physicalRight, " + 
                          " physicalLeft, " + 
                          " cylocation, " + 
                          " dateInCY, " + 
                          " shortOut, " + 
                          " reason, " +
                          " unloaded, " + 
                          " unloadon, " + 
                          " shiptow, " + 
                          " stowage, " +
                          " disc_seq, " +
                          " wicpicked, " + 
                          " cicpicked" + 
                          " FROM " + db + ".dbo.ImportItem";

            bool bRet = OpenTable("ImportItem", sCmd, ref dsUser);

            return bRet;
        }

        public bool OpenManifest(string db)
        {
            // Reads all of db.dbo.manifest. The nineteen columns match SetManifestSqlCmdParameter,
            // and the rows pair with UpdateTable("manifest").
            string sCmd = " SELECT scn, " + 
                          " hblno, " + 
                          " containerno, " +
                          " masterbl, " + 
                          " size, " +
                          " width, " +
                          " height, " +
                          " type, " +
                          " contStatus, " +
                          " description, " +
                          " sealno, " +
                          " Operator, " +
                          " shipper, " +
                          " consignee, " +
                          " notify, " +
                          " weight, " +
                          " measure, " +
                          " contAgent, " +
                          " port_load " +
                          " FROM " + db + ".dbo.manifest";

            bool bRet = OpenTable("manifest", sCmd, ref dsUser);

            return bRet;
        }

        /// <summary>
        /// Configures insert, update and delete for Ins_craneseq_hdr. Call it after
        /// OpenCraneSeqHeader and before UpdateTable("CraneSeqHeader"). Any other Set call in
        /// between replaces the text and parameters of all three shared commands.
        /// </summary>
        public void SetCraneSeqSqlCommand()
        {
            // 
            // cmdInsert
            // 

            cmdInsert.CommandText = "INSERT INTO Ins_craneseq_hdr(own_refNo, refNo, roc_no, user_id, from_id, SNRF, apply_on, " + 
                                    " apply_status, apply_remark, approve_by, approve_on, approve_status, approve_remark, note, " + 
                                    " scn_no, sa, no_of_crane, from_glex, e_doc, applicant_name, applicant_phone) " + 
                                    " VALUES (@own_refNo, @refNo, @roc_no, @user_id, @from_id, @SNRF, @apply_on, @apply_status, " + 
                                    " @apply_remark, @approve_by, @approve_on, @approve_status, @approve_remark, @note, @scn_no, " + 
                                    " @sa, @no_of_crane, @from_glex, @e_doc, @applicant_name, @applicant_phone)";

            // The helper clears whatever an earlier Set call left on cmdInsert and adds this
            // table's twenty-one parameters. The INSERT names all twenty-one columns, so every
            // value comes from the added DataRow.
            SetCraneSeqSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;

            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE Ins_craneseq_hdr SET apply_status = @apply_status " + 
                                    " WHERE (own_refNo = @own_refNo)";

            // The update writes only apply_status. Edits to other columns of a modified row stay
            // in dsUser and do not reach the table. The row is found by the own_refNo the DataRow
            // holds now, since the parameters read the Current row version.
            SetCraneSeqSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;

            // 
            // cmdDelete
            //

            cmdDelete.CommandText = "DELETE FROM Ins_craneseq_hdr " + 
                                    " WHERE (own_refNo = @own_refNo)";

            // The delete matches on own_refNo alone, so one deleted DataRow removes every table
            // row carrying that own_refNo.
            SetCraneSeqSqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        private void SetCraneSeqSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 

            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            // Without Clear, a second Set call on the same command would append a second copy of
            // every parameter name.
            cmd.Parameters.Clear();

            // For NVarChar the Size counts characters, and SqlClient sends at most that many. A
            // 25-character own_refNo reaches the server as its first 20 characters.
            cmd.Parameters.Add(new SqlParameter("@own_refNo", System.Data.SqlDbType.NVarChar, 20, "own_refNo"));
            cmd.Parameters.Add(new SqlParameter("@refNo", System.Data.SqlDbType.NVarChar, 20, "refNo"));
            cmd.Parameters.Add(new SqlParameter("@roc_no", System.Data.SqlDbType.NVarChar, 14, "roc_no"));
            cmd.Parameters.Add(new SqlParameter("@user_id", System.Data.SqlDbType.NVarChar, 14, "user_id"));
            cmd.Parameters.Add(new SqlParameter("@from_id", System.Data.SqlDbType.NVarChar, 14, "from_id"));
            cmd.Parameters.Add(new SqlParameter("@SNRF", System.Data.SqlDbType.NVarChar, 45, "SNRF"));
            // For fixed-size types such as DateTime, Int and Bit, the size argument (8, 4, 1) is
            // their byte width, and SqlClient takes the width from the type itself.
            cmd.Parameters.Add(new SqlParameter("@apply_on", System.Data.SqlDbType.DateTime, 8, "apply_on"));
            cmd.Parameters.Add(new SqlParameter("@apply_status", System.Data.SqlDbType.NVarChar, 1, "apply_status"));
            cmd.Parameters.Add(new SqlParameter("@apply_remark", System.Data.SqlDbType.NVarChar, 250, "apply_remark"));
            cmd.Parameters.Add(new SqlParameter("@approve_by", System.Data.SqlDbType.NVarChar, 10, "approve_by"));
            cmd.Parameters.Add(new SqlParameter("@approve_on", System.Data.SqlDbType.DateTime, 8, "approve_on"));
            cmd.Parameters.Add(new SqlParameter("@approve_status", System.Data.SqlDbType.NVarChar, 1, "approve_status"));
            cmd.Parameters.Add(new SqlParameter("@approve_remark", System.Data.SqlDbType.NVarChar, 250, "approve_remark"));
            cmd.Parameters.Add(new SqlParameter("@note", System.Data.SqlDbType.NVarChar, 250, "note"));
            cmd.Parameters.Add(new SqlParameter("@scn_no", System.Data.SqlDbType.NVarChar, 10, "scn_no"));
            cmd.Parameters.Add(new SqlParameter("@sa", System.Data.SqlDbType.NVarChar, 4, "sa"));
            cmd.Parameters.Add(new SqlParameter("@no_of_crane", System.Data.SqlDbType.Int, 4, "no_of_crane"));
            // Bit parameters read the row's boolean column; a DBNull in the row is sent as SQL
            // NULL.
            cmd.Parameters.Add(new SqlParameter("@from_glex", System.Data.SqlDbType.Bit, 1, "from_glex"));
            cmd.Parameters.Add(new SqlParameter("@e_doc", System.Data.SqlDbType.Bit, 1, "e_doc"));
            cmd.Parameters.Add(new SqlParameter("@applicant_name", System.Data.SqlDbType.NVarChar, 50, "applicant_name"));
            cmd.Parameters.Add(new SqlParameter("@applicant_phone", System.Data.SqlDbType.NVarChar, 15, "applicant_phone"));
        }

        /// <summary>
        /// Same three statements as SetCraneSeqSqlCommand, aimed at Ins_skeload_hdr, with twenty
        /// columns instead of twenty-one because there is no no_of_crane. Use it with rows from
        /// OpenLoadSeqHeader and then UpdateTable("LoadSeqHeader").
        /// </summary>
        public void SetLoadSeqSqlCommand()
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO Ins_skeload_hdr(own_refNo, refNo, roc_no, user_id, from_id, SNRF, apply_on, " + 
                                    " apply_status, apply_remark, approve_on, approve_by, approve_status, approve_remark, note, " + 
                                    " scn_no, sa, from_glex, e_doc, applicant_name, applicant_phone) " + 
                                    " VALUES (@own_refNo, @refNo, @roc_no, @user_id, @from_id, @SNRF, @apply_on, @apply_status, " + 
                                    " @apply_remark, @approve_on, @approve_by, " + 
                                    " @approve_status, @approve_remark, @note, @scn_no, @sa, @from_glex, @e_doc, " + 
                                    "@applicant_name, @applicant_phone)";

            // Rebuilds cmdInsert's parameters for this table, replacing whatever the previous Set
            // call attached.
            SetLoadSeqSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE Ins_skeload_hdr SET apply_status = @apply_status " + 
                                    " WHERE (own_refNo = @own_refNo)";

            // As with the crane header, only apply_status changes. The row is located by the
            // current own_refNo value of the DataRow.
            SetLoadSeqSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM Ins_skeload_hdr " + 
                                    " WHERE (own_refNo = @own_refNo)";

            // Deletes every Ins_skeload_hdr row whose own_refNo equals the deleted DataRow's
            // value.
            SetLoadSeqSqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        private void SetLoadSeqSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@own_refNo", System.Data.SqlDbType.NVarChar, 20, "own_refNo"));
            cmd.Parameters.Add(new SqlParameter("@refNo", System.Data.SqlDbType.NVarChar, 20, "refNo"));
            cmd.Parameters.Add(new SqlParameter("@roc_no", System.Data.SqlDbType.NVarChar, 14, "roc_no"));
            cmd.Parameters.Add(new SqlParameter("@user_id", System.Data.SqlDbType.NVarChar, 14, "user_id"));
            cmd.Parameters.Add(new SqlParameter("@from_id", System.Data.SqlDbType.NVarChar, 14, "from_id"));
            cmd.Parameters.Add(new SqlParameter("@SNRF", System.Data.SqlDbType.NVarChar, 45, "SNRF"));
            cmd.Parameters.Add(new SqlParameter("@apply_on", System.Data.SqlDbType.DateTime, 8, "apply_on"));
            cmd.Parameters.Add(new SqlParameter("@apply_status", System.Data.SqlDbType.NVarChar, 1, "apply_status"));
            cmd.Parameters.Add(new SqlParameter("@apply_remark", System.Data.SqlDbType.NVarChar, 250, "apply_remark"));
            cmd.Parameters.Add(new SqlParameter("@approve_on", System.Data.SqlDbType.DateTime, 8, "approve_on"));
            cmd.Parameters.Add(new SqlParameter("@approve_by", System.Data.SqlDbType.NVarChar, 10, "approve_by"));
            cmd.Parameters.Add(new SqlParameter("@approve_status", System.Data.SqlDbType.NVarChar, 1, "approve_status"));
            cmd.Parameters.Add(new SqlParameter("@approve_remark", System.Data.SqlDbType.NVarChar, 250, "approve_remark"));
            cmd.Parameters.Add(new SqlParameter("@note", System.Data.SqlDbType.NVarChar, 250, "note"));
            cmd.Parameters.Add(new SqlParameter("@scn_no", System.Data.SqlDbType.NVarChar, 10, "scn_no"));
            cmd.Parameters.Add(new SqlParameter("@sa", System.Data.SqlDbType.NVarChar, 4, "sa"));
            cmd.Parameters.Add(new SqlParameter("@from_glex", System.Data.SqlDbType.Bit, 1, "from_glex"));
            cmd.Parameters.Add(new SqlParameter("@e_doc", System.Data.SqlDbType.Bit, 1, "e_doc"));
            cmd.Parameters.Add(new SqlParameter("@applicant_name", System.Data.SqlDbType.NVarChar, 50, "applicant_name"));
            cmd.Parameters.Add(new SqlParameter("@applicant_phone", System.Data.SqlDbType.NVarChar, 15, "applicant_phone"));

        }

        /// <summary>
        /// The same insert, update and delete shape for Ins_skidisc_hdr. The INSERT's column and
        /// VALUES lists follow the order of OpenDischSeqHeader's SELECT. Pair it with
        /// UpdateTable("DischSeqHeader").
        /// </summary>
        public void SetDischSeqSqlCommand()
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO Ins_skidisc_hdr(own_refNo, refNo, from_id, user_id, roc_no, SNRF, apply_on, apply_status, " + 
                                    "apply_remark, approve_on, approve_by, approve_status, approve_remark, note, scn_no, sa, from_glex, e_doc, " + 
                                    " applicant_name, applicant_phone) VALUES (@own_refNo, @refNo, @from_id, @user_id, @roc_no, @SNRF, @apply_on, "+ 
                                    " @apply_status, @apply_remark, @approve_on, @approve_by, @approve_status, @approve_remark, @note, @scn_no, @sa, " + 
                                    " @from_glex, @e_doc, @applicant_name, @applicant_phone)";

            SetDischSeqSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE Ins_skidisc_hdr SET apply_status = @apply_status WHERE (own_refNo = @own_refNo)";

            // The update writes apply_status only, for the table row whose own_refNo equals the
            // DataRow's current value.
            SetDischSeqSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM Ins_skidisc_hdr " + 
                                    "WHERE (own_refNo = @own_refNo)";

            // The delete is keyed on own_refNo alone, like the other sequence headers.
            SetDischSeqSqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        /// <summary>
        /// The same twenty parameters as the loading helper, listed in the discharge column order.
        /// Sizes match the other sequence headers: 20 for the reference numbers, 14 for the id
        /// columns and 250 for remarks and note.
        /// </summary>
        private void SetDischSeqSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@own_refNo", System.Data.SqlDbType.NVarChar, 20, "own_refNo"));
            cmd.Parameters.Add(new SqlParameter("@refNo", System.Data.SqlDbType.NVarChar, 20, "refNo"));
            cmd.Parameters.Add(new SqlParameter("@from_id", System.Data.SqlDbType.NVarChar, 14, "from_id"));
            cmd.Parameters.Add(new SqlParameter("@user_id", System.Data.SqlDbType.NVarChar, 14, "user_id"));
            cmd.Parameters.Add(new SqlParameter("@roc_no", System.Data.SqlDbType.NVarChar, 14, "roc_no"));
            cmd.Parameters.Add(new SqlParameter("@SNRF", System.Data.SqlDbType.NVarChar, 45, "SNRF"));
            cmd.Parameters.Add(new SqlParameter("@apply_on", System.Data.SqlDbType.DateTime, 8, "apply_on"));
            cmd.Parameters.Add(new SqlParameter("@apply_status", System.Data.SqlDbType.NVarChar, 1, "apply_status"));
            cmd.Parameters.Add(new SqlParameter("@apply_remark", System.Data.SqlDbType.NVarChar, 250, "apply_remark"));
            cmd.Parameters.Add(new SqlParameter("@approve_on", System.Data.SqlDbType.DateTime, 8, "approve_on"));
            cmd.Parameters.Add(new SqlParameter("@approve_by", System.Data.SqlDbType.NVarChar, 10, "approve_by"));
            cmd.Parameters.Add(new SqlParameter("@approve_status", System.Data.SqlDbType.NVarChar, 1, "approve_status"));
            cmd.Parameters.Add(new SqlParameter("@approve_remark", System.Data.SqlDbType.NVarChar, 250, "approve_remark"));
            cmd.Parameters.Add(new SqlParameter("@note", System.Data.SqlDbType.NVarChar, 250, "note"));
            cmd.Parameters.Add(new SqlParameter("@scn_no", System.Data.SqlDbType.NVarChar, 10, "scn_no"));
            cmd.Parameters.Add(new SqlParameter("@sa", System.Data.SqlDbType.NVarChar, 4, "sa"));
            cmd.Parameters.Add(new SqlParameter("@from_glex", System.Data.SqlDbType.Bit, 1, "from_glex"));
            cmd.Parameters.Add(new SqlParameter("@e_doc", System.Data.SqlDbType.Bit, 1, "e_doc"));
            cmd.Parameters.Add(new SqlParameter("@applicant_name", System.Data.SqlDbType.NVarChar, 50, "applicant_name"));
            cmd.Parameters.Add(new SqlParameter("@applicant_phone", System.Data.SqlDbType.NVarChar, 15, "applicant_phone"));
        }

        /// <summary>
        /// Builds the three commands for INSTR_SKE. The insert covers all thirteen header columns,
        /// the update changes jobStatus only, and update and delete find the row by ownRefNo. Use
        /// after OpenSKEHeader with UpdateTable("SKEHeader").
        /// </summary>
        public void SetSKESqlCommand()
        {
            cmdInsert.CommandText = "INSERT INTO INSTR_SKE(ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, " + 
                                    "applyOn, SCN, updatedOn, AgentCode, AccountNo, Name) " +
                                    " VALUES (@ownRefNo, @createOn, @submitDate, @roc, @userID, @ack, @jobStatus, @applyOn, @SCN, " + 
                                    " @updatedOn, @AgentCode, @AccountNo, @Name)";

            // Clears and rebuilds cmdInsert's thirteen parameters for INSTR_SKE.
            SetSKESqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE INSTR_SKE SET jobStatus = @jobStatus " + 
                                    " WHERE (ownRefNo = @ownRefNo)";

            // The update text references only @jobStatus and @ownRefNo; the other eleven
            // parameters are attached but not named in it.
            SetSKESqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM INSTR_SKE " + 
                                    "WHERE (ownRefNo = @ownRefNo)";
            // Every INSTR_SKE row with the deleted DataRow's ownRefNo is removed.
            SetSKESqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        /// <summary>
        /// Here ownRefNo is sent as at most 12 characters, against 20 for own_refNo in the sequence
        /// helpers, and SCN as at most 7. ack is a Bit read from the row's boolean column. The date
        /// columns take DateTime values from the row or DBNull.
        /// </summary>
        private void SetSKESqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@ownRefNo", System.Data.SqlDbType.NVarChar, 12, "ownRefNo"));
            cmd.Parameters.Add(new SqlParameter("@createOn", System.Data.SqlDbType.DateTime, 8, "createOn"));
            cmd.Parameters.Add(new SqlParameter("@submitDate", System.Data.SqlDbType.DateTime, 8, "submitDate"));
            cmd.Parameters.Add(new SqlParameter("@roc", System.Data.SqlDbType.NVarChar, 14, "roc"));
            cmd.Parameters.Add(new SqlParameter("@userID", System.Data.SqlDbType.NVarChar, 14, "userID"));
            cmd.Parameters.Add(new SqlParameter("@ack", System.Data.SqlDbType.Bit, 1, "ack"));
            cmd.Parameters.Add(new SqlParameter("@jobStatus", System.Data.SqlDbType.NVarChar, 1, "jobStatus"));
            cmd.Parameters.Add(new SqlParameter("@applyOn", System.Data.SqlDbType.DateTime, 8, "applyOn"));
            cmd.Parameters.Add(new SqlParameter("@SCN", System.Data.SqlDbType.NVarChar, 7, "SCN"));
            cmd.Parameters.Add(new SqlParameter("@updatedOn", System.Data.SqlDbType.DateTime, 8, "updatedOn"));
            cmd.Parameters.Add(new SqlParameter("@AgentCode", System.Data.SqlDbType.NVarChar, 17, "AgentCode"));
            cmd.Parameters.Add(new SqlParameter("@AccountNo", System.Data.SqlDbType.NVarChar, 35, "AccountNo"));
            cmd.Parameters.Add(new SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 50, "Name"));
        }

        /// <summary>
        /// The same pattern for INSTR_SKI: a full insert, an update of jobStatus only, and a delete
        /// by ownRefNo. Use after OpenSKIHeader with UpdateTable("SKIHeader").
        /// </summary>
        public void SetSKISqlCommand()
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO INSTR_SKI(ownRefNo, createOn, submitDate, roc, userID, ack, jobStatus, applyOn, SCN, updatedOn, " + 
                                    " AgentCode, AccountNo, Name) VALUES (@ownRefNo, @createOn, @submitDate, @roc, @userID, @ack, @jobStatus, " + 
                                    " @applyOn, @SCN, @updatedOn, @AgentCode, @AccountNo, @Name)";

            // Clears and rebuilds cmdInsert's thirteen parameters for INSTR_SKI.
            SetSKISqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE INSTR_SKI SET jobStatus = @jobStatus " + 
                                    "WHERE (ownRefNo = @ownRefNo)";

            // Only jobStatus is written, for the row found by the current ownRefNo.
            SetSKISqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM INSTR_SKI " + 
                                    "WHERE (ownRefNo = @ownRefNo)";

            // Removes every INSTR_SKI row with that ownRefNo.
            SetSKISqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        private void SetSKISqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@ownRefNo", System.Data.SqlDbType.NVarChar, 12, "ownRefNo"));
            cmd.Parameters.Add(new SqlParameter("@jobStatus", System.Data.SqlDbType.NVarChar, 1, "jobStatus"));
            cmd.Parameters.Add(new SqlParameter("@createOn", System.Data.SqlDbType.DateTime, 8, "createOn"));
            cmd.Parameters.Add(new SqlParameter("@submitDate", System.Data.SqlDbType.DateTime, 8, "submitDate"));
            cmd.Parameters.Add(new SqlParameter("@roc", System.Data.SqlDbType.NVarChar, 14, "roc"));
            cmd.Parameters.Add(new SqlParameter("@userID", System.Data.SqlDbType.NVarChar, 14, "userID"));
            cmd.Parameters.Add(new SqlParameter("@ack", System.Data.SqlDbType.Bit, 1, "ack"));
            cmd.Parameters.Add(new SqlParameter("@applyOn", System.Data.SqlDbType.DateTime, 8, "applyOn"));
            cmd.Parameters.Add(new SqlParameter("@SCN", System.Data.SqlDbType.NVarChar, 7, "SCN"));
            cmd.Parameters.Add(new SqlParameter("@updatedOn", System.Data.SqlDbType.DateTime, 8, "updatedOn"));
            cmd.Parameters.Add(new SqlParameter("@AgentCode", System.Data.SqlDbType.NVarChar, 17, "AgentCode"));
            cmd.Parameters.Add(new SqlParameter("@AccountNo", System.Data.SqlDbType.NVarChar, 35, "AccountNo"));
            cmd.Parameters.Add(new SqlParameter("@Name", System.Data.SqlDbType.NVarChar, 50, "Name"));
        }

        /// <summary>
        /// Unlike the header tables, Outgoing rows are identified by four columns together:
        /// doc_type, file_type, own_RefNo and to_mailbox. One own_RefNo can therefore own several
        /// rows that differ in the other three. The update rewrites the remaining fifteen columns
        /// and the delete matches all four. Pair it with OpenOutgoing and UpdateTable("Outgoing").
        /// </summary>
        public void SetOutgoingSqlCommand()
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO Outgoing(own_RefNo, file_type, to_mailbox, doc_type, roc_No, user_Id, refNo, " + 
                                    " agency_name, file_name, apply_on, first_send_on, retry_send_on, status_remark, file_generated, retry, send, send_err, " + 
                                    " edi_counter, SNRF) VALUES (@own_RefNo, @file_type, @to_mailbox, @doc_type, @roc_No, @user_Id, @refNo, @agency_name, @file_name, " + 
                                    " @apply_on, @first_send_on, @retry_send_on, @status_remark, @file_generated, @retry, @send, @send_err, @edi_counter, " +
                                    " @SNRF)";

            // All nineteen columns are inserted, so each added DataRow must carry every value, or
            // DBNull where the column allows it.
            SetOutgoingSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE Outgoing SET roc_No = @roc_No, user_Id = @user_Id, refNo = @refNo, agency_name = @agency_name, " + 
                                    " file_name = @file_name, apply_on = @apply_on, first_send_on = @first_send_on, retry_send_on = @retry_send_on, " + 
                                    " status_remark = @status_remark, file_generated = @file_generated,  retry = @retry, send = @send, send_err = @send_err, " + 
                                    " edi_counter = @edi_counter, SNRF = @SNRF  WHERE (doc_type = @doc_type) AND (file_type = @file_type) AND (own_RefNo = @own_RefNo) AND " + 
                                    " (to_mailbox = @to_mailbox) ";

            // The four key columns are read from the row's current values. If any of them is
            // edited in the DataRow, the update targets the table row holding the new combination
            // rather than the one originally read.
            SetOutgoingSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM Outgoing " + 
                                    "WHERE (doc_type = @doc_type) AND (file_type = @file_type) AND (own_RefNo = @own_RefNo) AND (to_mailbox = @to_mailbox)";

            // The delete uses the same four-column key, so it removes only the row with that exact
            // combination.
            SetOutgoingSqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        /// <summary>
        /// Nineteen parameters. retry is Int; file_generated, send and send_err are Bit;
        /// edi_counter is text of up to 10 characters. status_remark is the only non-Unicode
        /// string, declared as VarChar with its size set to int.MaxValue instead of a column
        /// length.
        /// </summary>
        private void SetOutgoingSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@own_RefNo", System.Data.SqlDbType.NVarChar, 20, "own_RefNo"));
            cmd.Parameters.Add(new SqlParameter("@file_type", System.Data.SqlDbType.NVarChar, 1, "file_type"));
            cmd.Parameters.Add(new SqlParameter("@to_mailbox", System.Data.SqlDbType.NVarChar, 13, "to_mailbox"));
            cmd.Parameters.Add(new SqlParameter("@doc_type", System.Data.SqlDbType.NVarChar, 3, "doc_type"));
            cmd.Parameters.Add(new SqlParameter("@roc_No", System.Data.SqlDbType.NVarChar, 14, "roc_No"));
            cmd.Parameters.Add(new SqlParameter("@user_Id", System.Data.SqlDbType.NVarChar, 14, "user_Id"));
            cmd.Parameters.Add(new SqlParameter("@refNo", System.Data.SqlDbType.NVarChar, 20, "refNo"));
            cmd.Parameters.Add(new SqlParameter("@agency_name", System.Data.SqlDbType.NVarChar, 50, "agency_name"));
            cmd.Parameters.Add(new SqlParameter("@file_name", System.Data.SqlDbType.NVarChar, 50, "file_name"));
            cmd.Parameters.Add(new SqlParameter("@apply_on", System.Data.SqlDbType.DateTime, 8, "apply_on"));
            cmd.Parameters.Add(new SqlParameter("@first_send_on", System.Data.SqlDbType.DateTime, 8, "first_send_on"));
            cmd.Parameters.Add(new SqlParameter("@retry_send_on", System.Data.SqlDbType.DateTime, 8, "retry_send_on"));
            cmd.Parameters.Add(new SqlParameter("@status_remark", System.Data.SqlDbType.VarChar, int.MaxValue, "status_remark"));
            cmd.Parameters.Add(new SqlParameter("@file_generated", System.Data.SqlDbType.Bit, 1, "file_generated"));
            cmd.Parameters.Add(new SqlParameter("@retry", System.Data.SqlDbType.Int, 4, "retry"));
            cmd.Parameters.Add(new SqlParameter("@send", System.Data.SqlDbType.Bit, 1, "send"));
            cmd.Parameters.Add(new SqlParameter("@send_err", System.Data.SqlDbType.Bit, 1, "send_err"));
            cmd.Parameters.Add(new SqlParameter("@edi_counter", System.Data.SqlDbType.NVarChar, 10, "edi_counter"));
            cmd.Parameters.Add(new SqlParameter("@SNRF", System.Data.SqlDbType.NVarChar, 45, "SNRF"));
        }

        public void SetIncomeErrorSqlCommand()
        {

        }

        public void SetIncomeErrorSqlCmdParameter()
        {
        }

        /// <summary>
        /// Only insert and update are set for db.dbo.exporthdr. db is spliced into a three-part
        /// name: "Exp" gives "INSERT INTO Exp.dbo.exporthdr(...)". The seventeen columns include
        /// AcctHolder, ref_no and tues, which OpenExportHdr's SELECT * must supply for the values
        /// to be found in the row.
        /// </summary>
        public void SetExportHdrSqlCommand(string db)
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO " + db + ".dbo.exporthdr(refno, SCN, shipAgent, shipAgentName, " + 
                                    " submitOn, ttlcont, ttl20, ttl40, ttl45, ttlTonnage, closed, closeDate, cancel, reason, AcctHolder, ref_no, tues) " + 
                                    " VALUES (@refno, @SCN, @shipAgent, @shipAgentName, @submitOn, @ttlcont, @ttl20, @ttl40, @ttl45, @ttlTonnage, " + 
                                    "@closed, @closeDate, @cancel, @reason, @AcctHolder, @ref_no, @tues) ";

            // Clears and rebuilds cmdInsert with the seventeen export header parameters.
            SetExportHdrSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE " + db + ".dbo.exporthdr SET refno = @refno, SCN = @SCN, shipAgent = @shipAgent, " + 
                                    " shipAgentName = @shipAgentName, submitOn = @submitOn, ttlcont = @ttlcont, ttl20 = @ttl20, ttl40 = @ttl40, ttl45 = @ttl45, " + 
                                    " ttlTonnage = @ttlTonnage, closed = @closed, closeDate = @closeDate, cancel = @cancel, reason = @reason, " + 
                                    " AcctHolder = @AcctHolder, ref_no = @ref_no, tues = @tues WHERE (SCN = @SCN)";

            // WHERE SCN = @SCN uses the same current-version parameter the SET clause writes. So
            // the row is found by the SCN the DataRow holds now, and every exporthdr row with that
            // SCN receives all seventeen values.
            SetExportHdrSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
        }

        /// <summary>
        /// The seventeen parameters of db.dbo.exporthdr. The totals ttlcont, ttl20, ttl40, ttl45
        /// and tues are Int, while ttlTonnage is the 8-byte SQL float read from the row as a
        /// double.
        /// </summary>
        private void SetExportHdrSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@refno", System.Data.SqlDbType.NVarChar, 20, "refno"));
            cmd.Parameters.Add(new SqlParameter("@SCN", System.Data.SqlDbType.NVarChar, 10, "SCN"));
            cmd.Parameters.Add(new SqlParameter("@shipAgent", System.Data.SqlDbType.NVarChar, 10, "shipAgent"));
            cmd.Parameters.Add(new SqlParameter("@shipAgentName", System.Data.SqlDbType.NVarChar, 50, "shipAgentName"));
            cmd.Parameters.Add(new SqlParameter("@submitOn", System.Data.SqlDbType.DateTime, 8, "submitOn"));
            cmd.Parameters.Add(new SqlParameter("@ttlcont", System.Data.SqlDbType.Int, 4, "ttlcont"));
            cmd.Parameters.Add(new SqlParameter("@ttl20", System.Data.SqlDbType.Int, 4, "ttl20"));
            cmd.Parameters.Add(new SqlParameter("@ttl40", System.Data.SqlDbType.Int, 4, "ttl40"));
            cmd.Parameters.Add(new SqlParameter("@ttl45", System.Data.SqlDbType.Int, 4, "ttl45"));
            cmd.Parameters.Add(new SqlParameter("@ttlTonnage", System.Data.SqlDbType.Float, 8, "ttlTonnage"));
            cmd.Parameters.Add(new SqlParameter("@closed", System.Data.SqlDbType.Bit, 1, "closed"));
            cmd.Parameters.Add(new SqlParameter("@closeDate", System.Data.SqlDbType.DateTime, 8, "closeDate"));
            cmd.Parameters.Add(new SqlParameter("@cancel", System.Data.SqlDbType.Bit, 1, "cancel"));
            cmd.Parameters.Add(new SqlParameter("@reason", System.Data.SqlDbType.NVarChar, 100, "reason"));
            cmd.Parameters.Add(new SqlParameter("@AcctHolder", System.Data.SqlDbType.NVarChar, 50, "AcctHolder"));
            cmd.Parameters.Add(new SqlParameter("@ref_no", System.Data.SqlDbType.NVarChar, 30, "ref_no"));
            cmd.Parameters.Add(new SqlParameter("@tues", System.Data.SqlDbType.Int, 4, "tues"));
        }

        /// <summary>
        /// Builds insert, update and delete for dbName.dbo.ExportItem with thirty-seven columns. A
        /// row is identified by refno, scn and containerno together, so the same container can
        /// appear under different refno or scn values. Use after OpenExportItem with
        /// UpdateTable("ExportItem").
        /// </summary>
        public void SetExportItemSqlCommand(string dbName)
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO " + dbName + ".dbo.ExportItem(refno, scn, outwardno, cycleno, isdno, " +
                                    " containerno, contStatus, Operator, contAgent, exporter, fa, size, height, width, contType, tonnage, transhipment, " +
                                    " restow, custom, dgclass, imo, unno, temperature, planLocation, physicalRight, physicalLeft, cylocation, dateInCY, " +
                                    " shortOut, reason, loaded,loadon, inwardno, stowage, load_seq, wicpicked, cicpicked) " + 
                                    " VALUES (@refno, @scn, @outwardno, @cycleno, @isdno, @containerno, @contStatus, @Operator, @contAgent, @exporter, " +
                                    " @fa, @size, @height, @width, @contType, @tonnage, @transhipment, @restow, @custom, @dgclass, @imo, @unno, @temperature, " +
                                    " @planLocation, @physicalRight, @physicalLeft, @cylocation, @dateInCY, @shortOut, @reason, @loaded, @loadon, @inwardno, @stowage, " +
                                    " @load_seq, @wicpicked, @cicpicked)";

            // Clears and rebuilds cmdInsert with the thirty-seven item parameters.
            SetExportItemSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 

            cmdUpdate.CommandText = "UPDATE " + dbName + ".dbo.ExportItem SET refno = @refno, scn = @scn, outwardno = @outwardno, " + 
                                    " cycleno = @cycleno, isdno = @isdno, containerno = @containerno, contStatus = @contStatus, Operator = @Operator, contAgent = @contAgent, " + 
                                    " exporter = @exporter, fa = @fa, size = @size, height = @height, width = @width, contType = @contType, " + 
                                    " tonnage = @tonnage, transhipment = @transhipment, restow = @restow, custom = @custom, dgclass = @dgclass, " + 
                                    " imo = @imo, unno = @unno, temperature = @temperature, planLocation = @planLocation, physicalRight = @physicalRight, " +  
                                    " physicalLeft = @physicalLeft, cylocation = @cylocation, dateInCY = @dateInCY, shortOut = @shortOut, " + 
                                    " reason = @reason, loaded = @loaded, loadon = @loadon, inwardno = @inwardno, stowage = @stowage,  " + 
                                    " load_seq = @load_seq, wicpicked = @wicpicked, cicpicked = @cicpicked  " + 
                                    " WHERE (refno = @refno) AND (scn = @scn) AND (containerno = @containerno)";

            // The three key columns come from the row's current values and are also written in the
            // SET clause. Editing one of them in the DataRow therefore makes the update look for
            // the new combination.
            SetExportItemSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
            // 
            // cmdDelete
            // 
            cmdDelete.CommandText = "DELETE FROM " + dbName + ".dbo.ExportItem " + 
                                    " WHERE (refno = @refno) AND (scn = @scn) AND (containerno = @containerno)";

            // Deletes the ExportItem row matching the deleted DataRow's refno, scn and
            // containerno.
            SetExportItemSqlCmdParameter(ref cmdDelete);

            ad.DeleteCommand = cmdDelete;
        }

        /// <summary>
        /// tonnage and temperature are Float; size, height, width and load_seq are Int. The Bit
        /// flags (transhipment, restow, custom, shortOut, loaded, wicpicked, cicpicked) read
        /// boolean row columns.
        /// </summary>
        private void SetExportItemSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@refno", System.Data.SqlDbType.NVarChar, 20, "refno"));
            cmd.Parameters.Add(new SqlParameter("@scn", System.Data.SqlDbType.NVarChar, 10, "scn"));
            cmd.Parameters.Add(new SqlParameter("@outwardno", System.Data.SqlDbType.NVarChar, 10, "outwardno"));
            cmd.Parameters.Add(new SqlParameter("@cycleno", System.Data.SqlDbType.NVarChar, 10, "cycleno"));
            cmd.Parameters.Add(new SqlParameter("@isdno", System.Data.SqlDbType.NVarChar, 30, "isdno"));
            cmd.Parameters.Add(new SqlParameter("@containerno", System.Data.SqlDbType.NVarChar, 17, "containerno"));
            cmd.Parameters.Add(new SqlParameter("@contStatus", System.Data.SqlDbType.NVarChar, 3, "contStatus"));
            cmd.Parameters.Add(new SqlParameter("@Operator", System.Data.SqlDbType.NVarChar, 10, "Operator"));
            cmd.Parameters.Add(new SqlParameter("@contAgent", System.Data.SqlDbType.NVarChar, 10, "contAgent"));
            cmd.Parameters.Add(new SqlParameter("@exporter", System.Data.SqlDbType.NVarChar, 50, "exporter"));
            cmd.Parameters.Add(new SqlParameter("@fa", System.Data.SqlDbType.NVarChar, 10, "fa"));
            cmd.Parameters.Add(new SqlParameter("@size", System.Data.SqlDbType.Int, 4, "size"));
            cmd.Parameters.Add(new SqlParameter("@height", System.Data.SqlDbType.Int, 4, "height"));
            cmd.Parameters.Add(new SqlParameter("@width", System.Data.SqlDbType.Int, 4, "width"));
            cmd.Parameters.Add(new SqlParameter("@contType", System.Data.SqlDbType.NVarChar, 2, "contType"));
            cmd.Parameters.Add(new SqlParameter("@tonnage", System.Data.SqlDbType.Float, 8, "tonnage"));
            cmd.Parameters.Add(new SqlParameter("@transhipment", System.Data.SqlDbType.Bit, 1, "transhipment"));
            cmd.Parameters.Add(new SqlParameter("@restow", System.Data.SqlDbType.Bit, 1, "restow"));
            cmd.Parameters.Add(new SqlParameter("@custom", System.Data.SqlDbType.Bit, 1, "custom"));
            cmd.Parameters.Add(new SqlParameter("@dgclass", System.Data.SqlDbType.NVarChar, 2, "dgclass"));
            cmd.Parameters.Add(new SqlParameter("@imo", System.Data.SqlDbType.NVarChar, 20, "imo"));
            cmd.Parameters.Add(new SqlParameter("@unno", System.Data.SqlDbType.NVarChar, 20, "unno"));
            cmd.Parameters.Add(new SqlParameter("@temperature", System.Data.SqlDbType.Float, 8, "temperature"));
            cmd.Parameters.Add(new SqlParameter("@planLocation", System.Data.SqlDbType.NVarChar, 10, "planLocation"));
            cmd.Parameters.Add(new SqlParameter("@physicalRight", System.Data.SqlDbType.NVarChar, 10, "physicalRight"));
            cmd.Parameters.Add(new SqlParameter("@physicalLeft", System.Data.SqlDbType.NVarChar, 10, "physicalLeft"));
            cmd.Parameters.Add(new SqlParameter("@cylocation", System.Data.SqlDbType.NVarChar, 10, "cylocation"));
            cmd.Parameters.Add(new SqlParameter("@dateInCY", System.Data.SqlDbType.DateTime, 8, "dateInCY"));
            cmd.Parameters.Add(new SqlParameter("@shortOut", System.Data.SqlDbType.Bit, 1, "shortOut"));
            cmd.Parameters.Add(new SqlParameter("@reason", System.Data.SqlDbType.NVarChar, 100, "reason"));
            cmd.Parameters.Add(new SqlParameter("@loaded", System.Data.SqlDbType.Bit, 1, "loaded"));
            cmd.Parameters.Add(new SqlParameter("@loadon", System.Data.SqlDbType.DateTime, 8, "loadon"));
            cmd.Parameters.Add(new SqlParameter("@inwardno", System.Data.SqlDbType.NVarChar, 10, "inwardno"));
            cmd.Parameters.Add(new SqlParameter("@stowage", System.Data.SqlDbType.NVarChar, 20, "stowage"));
            cmd.Parameters.Add(new SqlParameter("@load_seq", System.Data.SqlDbType.Int, 4, "load_seq"));
            cmd.Parameters.Add(new SqlParameter("@wicpicked", System.Data.SqlDbType.Bit, 1, "wicpicked"));
            cmd.Parameters.Add(new SqlParameter("@cicpicked", System.Data.SqlDbType.Bit, 1, "cicpicked"));
        }

        /// <summary>
        /// The INSERT is followed by a SELECT that reads the header back by SCN. A new SqlCommand
        /// has UpdatedRowSource set to Both, so the adapter copies the first returned row back into
        /// the inserted DataRow, picking up any values the server filled in. If several rows share
        /// that SCN, the first one returned is the one copied.
        /// </summary>
        public void SetImportHdrSqlCommand(string db)
        {
            // 
            // cmdInsert
            // 

            cmdInsert.CommandText = "INSERT INTO " + db +".dbo.importhdr(refno, SCN, shipAgent, shipAgentName, submitOn, ttlcont, ttl20, ttl40, ttl45," + 
                                    " ttlTonnage, closed, closeDate, cancel, reason, TUeS) " +
                                    " VALUES (@refno, @SCN, @shipAgent, @shipAgentName, @submitOn, @ttlcont, @ttl20, @ttl40, @ttl45, " + 
                                    " @ttlTonnage, @closed, @closeDate, @cancel, @reason, @TUeS); " +
                                    " SELECT refno, SCN, shipAgent, shipAgentName, submitOn, ttlcont, ttl20, ttl40, ttl45, ttlTonnage, closed, closeDate, " +
                                    " cancel, reason, TUeS " +
                                    " FROM " + db + ".dbo.importhdr WHERE (SCN = @SCN)";

            // Clears and rebuilds cmdInsert with the fifteen import header parameters. The refresh
            // SELECT uses @SCN, the same parameter as the INSERT.
            SetImportHdrSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE " + db + ".dbo.importhdr SET refno = @refno, SCN = @SCN, shipAgent = @shipAgent, shipAgentName = @shipAgentName, " + 
                                    " submitOn = @submitOn, ttlcont = @ttlcont, ttl20 = @ttl20, ttl40 = @ttl40, ttl45 = @ttl45, ttlTonnage = @ttlTonnage, " + 
                                    " closed = @closed, closeDate = @closeDate, cancel = @cancel, reason = @reason, TUeS = @TUeS " + 
                                    " WHERE (SCN = @Original_SCN) AND (TUeS = @Original_TUeS OR @Original_TUeS IS NULL AND TUeS IS NULL) AND " + 
                                    " (cancel = @Original_cancel) AND (closeDate = @Original_closeDate OR @Original_closeDate IS NULL AND closeDate IS NULL) AND " + 
                                    " (closed = @Original_closed OR @Original_closed IS NULL AND closed IS NULL) AND (reason = @Original_reason OR " + 
                                    " @Original_reason IS NULL AND reason IS NULL) AND (refno = @Original_refno) AND (shipAgent = @Original_shipAgent) AND " + 
                                    " (shipAgentName = @Original_shipAgentName OR @Original_shipAgentName IS NULL AND shipAgentName IS NULL) AND (submitOn = @Original_submitOn) " + 
                                    " AND (ttl20 = @Original_ttl20) AND (ttl40 = @Original_ttl40) AND (ttl45 = @Original_ttl45 OR @Original_ttl45 IS NULL AND ttl45 IS NULL) " + 
                                    " AND (ttlTonnage = @Original_ttlTonnage OR @Original_ttlTonnage IS NULL AND ttlTonnage IS NULL) AND (ttlcont = @Original_ttlcont); " + 
                                    " SELECT refno, SCN, shipAgent, shipAgentName, submitOn, ttlcont, ttl20, ttl40, ttl45, ttlTonnage, closed, closeDate, cancel, reason, TUeS " + 
                                    " FROM " + db + ".dbo.importhdr WHERE (SCN = @SCN)";

            // The fifteen base parameters supply the new values for the SET clause and for the
            // refresh SELECT's @SCN. The loop below adds the @Original_ copies the WHERE clause
            // needs. The row is located by @Original_SCN, so editing SCN in the DataRow updates
            // the row that had the old SCN.
            SetImportHdrSqlCmdParameter(ref cmdUpdate);
            // The WHERE clause compares every column with its value as loaded (@Original_<column>).
            for (int i = 0, count = cmdUpdate.Parameters.Count; i < count; i++)
            {
                // count is read once before the loop, so the parameters added inside it are not
                // visited. With fifteen base parameters the list ends at thirty; @SCN at index 1
                // gets a partner named @Original_SCN.
                SqlParameter param = cmdUpdate.Parameters[i];
                // Each copy reuses the base parameter's type and size but reads
                // DataRowVersion.Original, the value as fetched or last accepted. The WHERE
                // clause's "OR … IS NULL AND … IS NULL" pairs make two NULLs count as equal, which
                // plain = does not. If another writer changed a compared column since the load, no
                // row matches, ad.Update raises DBConcurrencyException, and UpdateTable returns
                // false.
                cmdUpdate.Parameters.Add(new SqlParameter("@Original_" + param.SourceColumn, param.SqlDbType, param.Size, ParameterDirection.Input,
                    true, 0, 0, param.SourceColumn, DataRowVersion.Original, null));
            }

            // The update command now holds thirty parameters: fifteen current-version and fifteen
            // original-version.
            ad.UpdateCommand = cmdUpdate;
        }

        /// <summary>
        /// The fifteen parameters of db.dbo.importhdr, without the AcctHolder and ref_no columns of
        /// the export header. The final column is named TUeS in this table.
        /// </summary>
        private void SetImportHdrSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@refno", System.Data.SqlDbType.NVarChar, 20, "refno"));
            cmd.Parameters.Add(new SqlParameter("@SCN", System.Data.SqlDbType.NVarChar, 10, "SCN"));
            cmd.Parameters.Add(new SqlParameter("@shipAgent", System.Data.SqlDbType.NVarChar, 10, "shipAgent"));
            cmd.Parameters.Add(new SqlParameter("@shipAgentName", System.Data.SqlDbType.NVarChar, 50, "shipAgentName"));
            cmd.Parameters.Add(new SqlParameter("@submitOn", System.Data.SqlDbType.DateTime, 8, "submitOn"));
            cmd.Parameters.Add(new SqlParameter("@ttlcont", System.Data.SqlDbType.Int, 4, "ttlcont"));
            cmd.Parameters.Add(new SqlParameter("@ttl20", System.Data.SqlDbType.Int, 4, "ttl20"));
            cmd.Parameters.Add(new SqlParameter("@ttl40", System.Data.SqlDbType.Int, 4, "ttl40"));
            cmd.Parameters.Add(new SqlParameter("@ttl45", System.Data.SqlDbType.Int, 4, "ttl45"));
            cmd.Parameters.Add(new SqlParameter("@ttlTonnage", System.Data.SqlDbType.Float, 8, "ttlTonnage"));
            cmd.Parameters.Add(new SqlParameter("@closed", System.Data.SqlDbType.Bit, 1, "closed"));
            cmd.Parameters.Add(new SqlParameter("@closeDate", System.Data.SqlDbType.DateTime, 8, "closeDate"));
            cmd.Parameters.Add(new SqlParameter("@cancel", System.Data.SqlDbType.Bit, 1, "cancel"));
            cmd.Parameters.Add(new SqlParameter("@reason", System.Data.SqlDbType.NVarChar, 100, "reason"));
            cmd.Parameters.Add(new SqlParameter("@TUeS", System.Data.SqlDbType.Int, 4, "TUeS"));
        }

        /// <summary>
        /// Only insert and update are set for dbName.dbo.ImportItem. The update finds the row by
        /// the current containerno, refno and scn and rewrites all thirty-six columns, those three
        /// included. Use after OpenImportItem with UpdateTable("ImportItem").
        /// </summary>
        public void SetImportItemSqlCommand(string dbName)
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO " + dbName + ".dbo.ImportItem(refno, scn, inwardno, cycleno, hblno, containerno, contStatus, " + 
                                    " Operator, contAgent, importer, size, contType, width, height, tonnage, transhipment, restow, custom, dgclass, imo, unno, " + 
                                    " temperature, planLocation, physicalRight, physicalLeft, cylocation, dateInCY, shortOut, reason, unloaded, unloadon, shiptow, " + 
                                    " stowage, disc_seq, wicpicked, cicpicked) VALUES (@refno, @scn, @inwardno, @cycleno, @hblno, @containerno, @contStatus, @Operator, " + 
                                    " @contAgent, @importer, @size, @contType, @width, @height, @tonnage, @transhipment, @restow, @custom, @dgclass, @imo, @unno, @temperature, " + 
                                    " @planLocation, @physicalRight, @physicalLeft, @cylocation, @dateInCY, @shortOut, @reason, @unloaded, @unloadon, @shiptow, @stowage, @disc_seq, " + 
                                    " @wicpicked, @cicpicked)";

            // Clears and rebuilds cmdInsert with the thirty-six import item parameters.
            SetImportItemSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE " + dbName+ ".dbo.ImportItem SET refno = @refno, scn = @scn, inwardno = @inwardno, cycleno = @cycleno, hblno = @hblno, " +
                                    " containerno = @containerno, contStatus = @contStatus, Operator = @Operator, contAgent = @contAgent, importer = @importer, " + 
                                    " size = @size, contType = @contType, width = @width, height = @height, tonnage = @tonnage, transhipment = @transhipment, " + 
                                    " restow = @restow, custom = @custom, dgclass = @dgclass, imo = @imo, unno = @unno, temperature = @temperature, planLocation = @planLocation, " + 
                                    " physicalRight = @physicalRight, physicalLeft = @physicalLeft, cylocation = @cylocation, dateInCY = @dateInCY, shortOut = @shortOut, " + 
                                    " reason = @reason, unloaded = @unloaded, unloadon = @unloadon, shiptow = @shiptow, stowage = @stowage, disc_seq = @disc_seq, " + 
                                    " wicpicked = @wicpicked, cicpicked = @cicpicked WHERE (containerno = @containerno) AND (refno = @refno) AND (scn = @scn)";

            // Every parameter reads the Current row version, so the key in the WHERE clause is the
            // DataRow's present containerno, refno and scn.
            SetImportItemSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
        }

        /// <summary>
        /// shiptow and stowage are text of up to 20 characters, and disc_seq is Int. unloaded,
        /// wicpicked and cicpicked are Bit, alongside the same container flags as the export item.
        /// </summary>
        private void SetImportItemSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@refno", System.Data.SqlDbType.NVarChar, 20, "refno"));
            cmd.Parameters.Add(new SqlParameter("@scn", System.Data.SqlDbType.NVarChar, 10, "scn"));
            cmd.Parameters.Add(new SqlParameter("@inwardno", System.Data.SqlDbType.NVarChar, 10, "inwardno"));
            cmd.Parameters.Add(new SqlParameter("@cycleno", System.Data.SqlDbType.NVarChar, 10, "cycleno"));
            cmd.Parameters.Add(new SqlParameter("@hblno", System.Data.SqlDbType.NVarChar, 30, "hblno"));
            cmd.Parameters.Add(new SqlParameter("@containerno", System.Data.SqlDbType.NVarChar, 17, "containerno"));
            cmd.Parameters.Add(new SqlParameter("@contStatus", System.Data.SqlDbType.NVarChar, 3, "contStatus"));
            cmd.Parameters.Add(new SqlParameter("@Operator", System.Data.SqlDbType.NVarChar, 10, "Operator"));
            cmd.Parameters.Add(new SqlParameter("@contAgent", System.Data.SqlDbType.NVarChar, 10, "contAgent"));
            cmd.Parameters.Add(new SqlParameter("@importer", System.Data.SqlDbType.NVarChar, 50, "importer"));
            cmd.Parameters.Add(new SqlParameter("@size", System.Data.SqlDbType.Int, 4, "size"));
            cmd.Parameters.Add(new SqlParameter("@contType", System.Data.SqlDbType.NVarChar, 2, "contType"));
            cmd.Parameters.Add(new SqlParameter("@width", System.Data.SqlDbType.Int, 4, "width"));
            cmd.Parameters.Add(new SqlParameter("@height", System.Data.SqlDbType.Int, 4, "height"));
            cmd.Parameters.Add(new SqlParameter("@tonnage", System.Data.SqlDbType.Float, 8, "tonnage"));
            cmd.Parameters.Add(new SqlParameter("@transhipment", System.Data.SqlDbType.Bit, 1, "transhipment"));
            cmd.Parameters.Add(new SqlParameter("@restow", System.Data.SqlDbType.Bit, 1, "restow"));
            cmd.Parameters.Add(new SqlParameter("@custom", System.Data.SqlDbType.Bit, 1, "custom"));
            cmd.Parameters.Add(new SqlParameter("@dgclass", System.Data.SqlDbType.NVarChar, 2, "dgclass"));
            cmd.Parameters.Add(new SqlParameter("@imo", System.Data.SqlDbType.NVarChar, 20, "imo"));
            cmd.Parameters.Add(new SqlParameter("@unno", System.Data.SqlDbType.NVarChar, 20, "unno"));
            cmd.Parameters.Add(new SqlParameter("@temperature", System.Data.SqlDbType.Float, 8, "temperature"));
            cmd.Parameters.Add(new SqlParameter("@planLocation", System.Data.SqlDbType.NVarChar, 10, "planLocation"));
            cmd.Parameters.Add(new SqlParameter("@physicalRight", System.Data.SqlDbType.NVarChar, 10, "physicalRight"));
            cmd.Parameters.Add(new SqlParameter("@physicalLeft", System.Data.SqlDbType.NVarChar, 10, "physicalLeft"));
            cmd.Parameters.Add(new SqlParameter("@cylocation", System.Data.SqlDbType.NVarChar, 10, "cylocation"));
            cmd.Parameters.Add(new SqlParameter("@dateInCY", System.Data.SqlDbType.DateTime, 8, "dateInCY"));
            cmd.Parameters.Add(new SqlParameter("@shortOut", System.Data.SqlDbType.Bit, 1, "shortOut"));
            cmd.Parameters.Add(new SqlParameter("@reason", System.Data.SqlDbType.NVarChar, 100, "reason"));
            cmd.Parameters.Add(new SqlParameter("@unloaded", System.Data.SqlDbType.Bit, 1, "unloaded"));
            cmd.Parameters.Add(new SqlParameter("@unloadon", System.Data.SqlDbType.DateTime, 8, "unloadon"));
            cmd.Parameters.Add(new SqlParameter("@shiptow", System.Data.SqlDbType.NVarChar, 20, "shiptow"));
            cmd.Parameters.Add(new SqlParameter("@stowage", System.Data.SqlDbType.NVarChar, 20, "stowage"));
            cmd.Parameters.Add(new SqlParameter("@disc_seq", System.Data.SqlDbType.Int, 4, "disc_seq"));
            cmd.Parameters.Add(new SqlParameter("@wicpicked", System.Data.SqlDbType.Bit, 1, "wicpicked"));
            cmd.Parameters.Add(new SqlParameter("@cicpicked", System.Data.SqlDbType.Bit, 1, "cicpicked"));
        }

        /// <summary>
        /// Insert and update for dbName.dbo.manifest. A row is identified by containerno and scn
        /// together, so hblno and masterbl can be edited freely while those two stay fixed. Use
        /// after OpenManifest with UpdateTable("manifest").
        /// </summary>
        public void SetManifestSqlCommand(string dbName)
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO " + dbName + ".dbo.manifest(scn, hblno, containerno, masterbl, size, width, height, type, contStatus, " + 
                                    " description, sealno, Operator, shipper, consignee, notify, weight, measure, contAgent, port_load) " + 
                                    " VALUES (@scn, @hblno, @containerno, @masterbl, @size, @width, @height, @type, @contStatus, @description, @sealno, @Operator, " + 
                                    " @shipper, @consignee, @notify, @weight, @measure, @contAgent, @port_load)";

            // The adapter is assigned before the parameters are built. Because it keeps a
            // reference to the same cmdInsert object, the parameters added by the next call are
            // still the ones it uses.
            ad.InsertCommand = cmdInsert;

            // Clears and rebuilds the nineteen manifest parameters on the command the adapter
            // already refers to.
            SetManifestSqlCmdParameter(ref cmdInsert);
            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE " + dbName + ".dbo.manifest SET scn = @scn, hblno = @hblno, containerno = @containerno," + 
                                    " masterbl = @masterbl, size = @size, width = @width, height = @height, type = @type, contStatus = @contStatus, " + 
                                    " description = @description, sealno = @sealno, Operator = @Operator, shipper = @shipper, consignee = @consignee, " + 
                                    " notify = @notify, weight = @weight, measure = @measure, contAgent = @contAgent, port_load = @port_load " + 
                                    " WHERE (containerno = @containerno) AND (scn = @scn)";

            // As with the insert, assigning before the parameters are set works because the
            // adapter and the field refer to the same cmdUpdate object.
            ad.UpdateCommand = cmdUpdate;

            SetManifestSqlCmdParameter(ref cmdUpdate);
        }

        /// <summary>
        /// weight and measure are Float, and size, width and height are Int. port_load is at most 5
        /// characters.
        /// </summary>
        private void SetManifestSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@scn", System.Data.SqlDbType.NVarChar, 10, "scn"));
            cmd.Parameters.Add(new SqlParameter("@hblno", System.Data.SqlDbType.NVarChar, 30, "hblno"));
            cmd.Parameters.Add(new SqlParameter("@containerno", System.Data.SqlDbType.NVarChar, 17, "containerno"));
            cmd.Parameters.Add(new SqlParameter("@masterbl", System.Data.SqlDbType.NVarChar, 30, "masterbl"));
            cmd.Parameters.Add(new SqlParameter("@size", System.Data.SqlDbType.Int, 4, "size"));
            cmd.Parameters.Add(new SqlParameter("@width", System.Data.SqlDbType.Int, 4, "width"));
            cmd.Parameters.Add(new SqlParameter("@height", System.Data.SqlDbType.Int, 4, "height"));
            cmd.Parameters.Add(new SqlParameter("@type", System.Data.SqlDbType.NVarChar, 10, "type"));
            cmd.Parameters.Add(new SqlParameter("@contStatus", System.Data.SqlDbType.NVarChar, 3, "contStatus"));
            cmd.Parameters.Add(new SqlParameter("@description", System.Data.SqlDbType.NVarChar, 50, "description"));
            cmd.Parameters.Add(new SqlParameter("@sealno", System.Data.SqlDbType.NVarChar, 50, "sealno"));
            cmd.Parameters.Add(new SqlParameter("@Operator", System.Data.SqlDbType.NVarChar, 10, "Operator"));
            cmd.Parameters.Add(new SqlParameter("@shipper", System.Data.SqlDbType.NVarChar, 50, "shipper"));
            cmd.Parameters.Add(new SqlParameter("@consignee", System.Data.SqlDbType.NVarChar, 50, "consignee"));
            cmd.Parameters.Add(new SqlParameter("@notify", System.Data.SqlDbType.NVarChar, 50, "notify"));
            cmd.Parameters.Add(new SqlParameter("@weight", System.Data.SqlDbType.Float, 8, "weight"));
            cmd.Parameters.Add(new SqlParameter("@measure", System.Data.SqlDbType.Float, 8, "measure"));
            cmd.Parameters.Add(new SqlParameter("@contAgent", System.Data.SqlDbType.NVarChar, 10, "contAgent"));
            cmd.Parameters.Add(new SqlParameter("@port_load", System.Data.SqlDbType.NVarChar, 5, "port_load"));
        }

        /// <summary>
        /// Insert and update for the incoming table. The update locates the row by the current
        /// own_refNo and also writes own_refNo, so the value it sets is the one it matched on. Use
        /// after OpenIncoming with UpdateTable("incoming").
        /// </summary>
        public void SetIncomingSqlCommand()
        {
            // 
            // cmdInsert
            // 
            cmdInsert.CommandText = "INSERT INTO incoming(own_refNo, refNo, agency_name, apply_on, recv_on, file_name, doc_type, " + 
                                    " status, from_ID, roc_no, user_id, SNRF, file_type) VALUES (@own_refNo, @refNo, @agency_name, @apply_on, @recv_on, " + 
                                    " @file_name, @doc_type, @status, @from_ID, @roc_no, @user_id, @SNRF, @file_type)";

            // Clears and rebuilds cmdInsert with the thirteen incoming parameters.
            SetIncomingSqlCmdParameter(ref cmdInsert);

            ad.InsertCommand = cmdInsert;

            // 
            // cmdUpdate
            // 
            cmdUpdate.CommandText = "UPDATE incoming SET own_refNo = @own_refNo, refNo = @refNo, agency_name = @agency_name, apply_on = @apply_on, " + 
                                    " recv_on = @recv_on, file_name = @file_name, doc_type = @doc_type, status = @status, from_ID = @from_ID, roc_no = @roc_no, " + 
                                    " user_id = @user_id, SNRF = @SNRF, file_type = @file_type WHERE (own_refNo = @own_refNo)";

            // Rewrites all thirteen columns for the row whose own_refNo matches the DataRow's
            // current value.
            SetIncomingSqlCmdParameter(ref cmdUpdate);

            ad.UpdateCommand = cmdUpdate;
        }

        /// <summary>
        /// Thirteen parameters. from_ID, roc_no, user_id, SNRF and file_type are sent as
        /// non-Unicode VarChar, while the rest are NVarChar. SNRF allows 30 characters here,
        /// against 45 in the other helpers.
        /// </summary>
        private void SetIncomingSqlCmdParameter(ref SqlCommand cmd)
        {
            // 
            // cmd
            // 
            cmd.Connection = (SqlConnection)GetConnection;

            cmd.CommandType = CommandType.Text;

            cmd.Parameters.Clear();

            cmd.Parameters.Add(new SqlParameter("@own_refNo", System.Data.SqlDbType.NVarChar, 20, "own_refNo"));
            cmd.Parameters.Add(new SqlParameter("@refNo", System.Data.SqlDbType.NVarChar, 20, "refNo"));
            cmd.Parameters.Add(new SqlParameter("@agency_name", System.Data.SqlDbType.NVarChar, 50, "agency_name"));
            cmd.Parameters.Add(new SqlParameter("@apply_on", System.Data.SqlDbType.DateTime, 8, "apply_on"));
            cmd.Parameters.Add(new SqlParameter("@recv_on", System.Data.SqlDbType.DateTime, 8, "recv_on"));
            cmd.Parameters.Add(new SqlParameter("@file_name", System.Data.SqlDbType.NVarChar, 50, "file_name"));
            cmd.Parameters.Add(new SqlParameter("@doc_type", System.Data.SqlDbType.NVarChar, 3, "doc_type"));
            cmd.Parameters.Add(new SqlParameter("@status", System.Data.SqlDbType.NVarChar, 1, "status"));
            cmd.Parameters.Add(new SqlParameter("@from_ID", System.Data.SqlDbType.VarChar, 13, "from_ID"));
            cmd.Parameters.Add(new SqlParameter("@roc_no", System.Data.SqlDbType.VarChar, 14, "roc_no"));
            cmd.Parameters.Add(new SqlParameter("@user_id", System.Data.SqlDbType.VarChar, 14, "user_id"));
            cmd.Parameters.Add(new SqlParameter("@SNRF", System.Data.SqlDbType.VarChar, 30, "SNRF"));
            cmd.Parameters.Add(new SqlParameter("@file_type", System.Data.SqlDbType.VarChar, 10, "file_type"));
        }

        /// <summary>
        /// Sends every pending row of the dsUser table with the given name through the commands of
        /// the latest Set call. Added rows go through InsertCommand, modified rows through
        /// UpdateCommand and deleted rows through DeleteCommand. Rows with no pending change are
        /// skipped.
        /// </summary>
        public bool UpdateTable(string TableName)
        {
            // Starts at false, so every path through the catch block returns false.
            bool bRetVal = false;

            try
            {
                // Rows are sent one at a time, and each saved row has its changes accepted
                // straight away. If an exception stops the run part way, rows saved before it stay
                // written and accepted, while the failing row and the rest keep their pending
                // state. A name that is not a table in dsUser, or a row state with no matching
                // command set, also throws here.
                ad.Update(dsUser, TableName);

                // Reached only when ad.Update finished without throwing. Rows that matched nothing
                // without raising an exception still count as success.
                bRetVal = true;
            }
            catch (System.Exception excep)
            {
                // The exception is not rethrown; only its message is kept through SetErrorMsg. A
                // caller sees false and must get the reason from whatever SqlBaseLib exposes of
                // that message.
                this.SetErrorMsg = excep.Message;
            }

            return bRetVal;
        }

    }
}

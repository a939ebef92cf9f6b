/*
 * Wraps a remote data service for categories, their append attributes and append values, system
 * user accounts and factory products, plus cleanup of categories in a local SQLite cache. Nearly
 * every public method follows one path: call m_WsData with m_Ticket, read a null buffer, a zero
 * count or a particular string code as a rejected ticket, call GetAuthorizationTicket, and retry
 * once; a second failure becomes SERVER_BROKEN. Zipped buffers are unpacked by
 * ZipUtils.UnZipbuffer into a DataSet and stored in shared DataSet properties, which callers read
 * after a DATA_AVAILABLE result. Exceptions are handed to HandleException, whose status is
 * returned instead. Two product queries can go over a socket client rather than the web service,
 * depending on _useSocketAsync.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.IO;
using Utils;
using Velnera.Common.DataWS;
using Velnera.Utils;
using Newtonsoft.Json;
using System.Text;
using Velnera.Common.DB;
using System.Collections.Generic;
using Utils.SocketAsync;

namespace Velnera.Common
{
    public partial class DataLayer2
    {
        #region Public Procedire

        #region 类别
        /// <summary>
        /// Fills DsCategory with every category. With IsUseCache set, the service is never
        /// contacted and the method always returns DATA_AVAILABLE.
        /// </summary>
        public DataLayerResult GetCategoryList()
        {
            if (IsUseCache)
            {
                // DataSet.Copy copies schema and rows, so later edits to DsCategory leave
                // DsCategoryCache as it was.
                DsCategory = DsCategoryCache.Copy();
            }
            else
            {
                DataSet ds;
                try
                {
                    // A null buffer is read as a rejected ticket, not as an empty category list.
                    byte[] retBuffer = m_WsData.GetCategoryList(m_Ticket);
                    if (retBuffer == null)
                    {
                        // Any status other than DATA_AVAILABLE goes back to the caller unchanged,
                        // and the request is not retried.
                        DataLayerResult authRet = GetAuthorizationTicket();
                        if (authRet != DataLayerResult.DATA_AVAILABLE)
                        {
                            return authRet;
                        }
                        retBuffer = m_WsData.GetCategoryList(m_Ticket);
                        if (retBuffer == null)
                        {
                            // A second null after a fresh ticket is reported as a server failure.
                            return DataLayerResult.SERVER_BROKEN;
                        }
                        else
                        {
                            ds = ZipUtils.UnZipbuffer(retBuffer);
                        }
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                catch (Exception e)
                {
                    // Failures in the service call or in unzipping land here, and DsCategory keeps
                    // whatever it held before.
                    return HandleException(e);
                }

                // Assigning a copy replaces the DsCategory reference, so code that kept the old
                // DataSet object does not see the new rows. The Clear/Merge methods below behave
                // differently.
                DsCategory = ds.Copy();
            }
            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Loads the append attributes of one category into DsCategoryAppend, using the same
        /// ticket-retry pattern as GetCategoryList.
        /// </summary>
        public DataLayerResult GetCategoryAppendList(string F_Category_ID)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetCategoryAppendList(m_Ticket, F_Category_ID);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetCategoryAppendList(m_Ticket, F_Category_ID);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Clearing first stops rows of a previously loaded category from staying mixed in.
            // Merging refills the same DataSet instance, so existing references to
            // DsCategoryAppend see the new rows.
            DsCategoryAppend.Clear();
            DsCategoryAppend.Merge(ds);

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Returns the category's append data through the out parameter instead of a shared
        /// property. ds stays null on every non-success path, because it is only assigned from a
        /// completed UnZipbuffer call.
        /// </summary>
        public DataLayerResult GetCategoryAppend(string F_Category_ID, out DataSet ds)
        {
            // The out parameter must be set before any return, so callers get null whenever no
            // data arrived.
            ds = null;
            try
            {
                byte[] retBuffer = m_WsData.GetCategoryAppend(m_Ticket, F_Category_ID);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetCategoryAppend(m_Ticket, F_Category_ID);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Same flow as GetCategoryAppend but calls GetCategoryAppendAndValue, and it leaves all
        /// shared DataSet properties untouched.
        /// </summary>
        public DataLayerResult GetCategoryAppendAndValue(string F_Category_ID, out DataSet ds)
        {
            ds = null;
            try
            {
                byte[] retBuffer = m_WsData.GetCategoryAppendAndValue(m_Ticket, F_Category_ID);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetCategoryAppendAndValue(m_Ticket, F_Category_ID);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Loads append values for the given F_ID into DsCategoryAppendValue.
        /// </summary>
        public DataLayerResult GetCategoryAppendValue(string F_ID)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetCategoryAppendValue(m_Ticket, F_ID);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetCategoryAppendValue(m_Ticket, F_ID);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Clear then Merge keeps the same DsCategoryAppendValue object and drops values from
            // the previous lookup.
            DsCategoryAppendValue.Clear();
            DsCategoryAppendValue.Merge(ds);

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// queryString is passed to GetCategoryListByQuery as given. The result goes into
        /// DsClassOrManufacturerQuery, not DsCategory.
        /// </summary>
        public DataLayerResult GetCategoryByQuery(string queryString)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetCategoryListByQuery(m_Ticket, queryString);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetCategoryListByQuery(m_Ticket, queryString);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Replaces the previous query result in place, so bound consumers of
            // DsClassOrManufacturerQuery see only this query's rows.
            DsClassOrManufacturerQuery.Clear();
            DsClassOrManufacturerQuery.Merge(ds);
            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Write calls signal a rejected ticket by returning 0. Any nonzero result, including a
        /// negative one, is reported as DATA_AVAILABLE.
        /// </summary>
        public DataLayerResult InsertCategoryAppend(CategoryAppendDTO dto)
        {
            try
            {
                int intRet = m_WsData.InsertCategoryAppend(m_Ticket, dto);

                // Only 0 triggers the ticket refresh and the single retry.
                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.InsertCategoryAppend(m_Ticket, dto);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Updates one append attribute with the same 0-means-retry handling as
        /// InsertCategoryAppend.
        /// </summary>
        public DataLayerResult UpdateCategoryAppend(CategoryAppendDTO dto)
        {
            try
            {
                int intRet = m_WsData.UpdateCategoryAppend(m_Ticket, dto);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.UpdateCategoryAppend(m_Ticket, dto);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Deletes one append attribute on the server by its F_CategoryAppend_ID. The local SQLite
        /// cache is not touched here.
        /// </summary>
        public DataLayerResult DeleteCategoryAppend(string F_CategoryAppend_ID)
        {
            try
            {
                int intRet = m_WsData.DeleteCategoryAppend(m_Ticket, F_CategoryAppend_ID);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.DeleteCategoryAppend(m_Ticket, F_CategoryAppend_ID);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Inserts a single append value. 0 triggers one ticket refresh and one retry.
        /// </summary>
        public DataLayerResult InsertCategoryAppendValue(CategoryAppendValueDTO dto)
        {
            try
            {
                int intRet = m_WsData.InsertCategoryAppendValue(m_Ticket, dto);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.InsertCategoryAppendValue(m_Ticket, dto);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Sends the whole array in one service call. If the first call returns 0, the retry
        /// resends every element, not just part of them.
        /// </summary>
        public DataLayerResult InsertCategoryAppendValues(CategoryAppendValueDTO[] dtoArray)
        {
            try
            {
                int intRet = m_WsData.InsertCategoryAppendValues(m_Ticket, dtoArray);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.InsertCategoryAppendValues(m_Ticket, dtoArray);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Deletes one append value on the server by F_ID, with the usual 0-means-retry handling.
        /// </summary>
        public DataLayerResult DeleteCategoryAppendValue(string F_ID)
        {
            try
            {
                int intRet = m_WsData.DeleteCategoryAppendValue(m_Ticket, F_ID);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.DeleteCategoryAppendValue(m_Ticket, F_ID);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Removes categories from the local SQLite cache, children first. For each ID it deletes
        /// the value rows of the category's appends, then the append rows, then the category row.
        /// Missing child tables are skipped, so only the tables that exist are cleaned.
        /// </summary>
        private void DeleteCacheCategory(List<string> F_Category_IDList)
        {
            // Without a T_Category table there is nothing to delete, and no transaction flag is
            // set.
            if (!SQLiteHelper4Cache.IsContainTable(T_CATEGORY_TABLE_NAME))
            {
                return;
            }

            // Table existence is checked once before the loop, not once per ID.
            bool appendTableExists = SQLiteHelper4Cache.IsContainTable(T_CATEGORY_APPEND_TABLE_NAME);
            bool appendValueTableExists = SQLiteHelper4Cache.IsContainTable(T_CATEGORY_APPEND_VALUE_TABLE_NAME);

            // The transaction flag is switched on for the whole loop and switched off again at the
            // end.
            SQLiteHelper4Cache.UseTransaction = true;
            foreach (string F_Category_ID in F_Category_IDList)
            {
                // Doubling single quotes keeps the ID inside the SQL string literal; for example
                // a'b becomes a''b. A null ID becomes an empty string.
                string safeCategoryId = (F_Category_ID ?? "").Replace("'", "''");
                if (appendTableExists)
                {
                    if (appendValueTableExists)
                    {
                        #region T_CategoryAppend_Value
                        string query = "select * from T_CategoryAppend where F_Category_ID='" + safeCategoryId + "'";
                        DataSet ds = SQLiteHelper4Cache.ExecuteQuery(query);
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each append's F_CategoryAppend_ID is passed to the value helper,
                            // which matches it against the F_ID column of T_CategoryAppend_Value.
                            DeleteCacheCategoryAppendValue(dr["F_CategoryAppend_ID"].ToString());
                        }
                        #endregion
                    }

                    #region T_CategoryAppend
                    // The raw ID is passed because DeleteCacheCategoryAppend escapes quotes
                    // itself. Passing safeCategoryId would double them twice.
                    DeleteCacheCategoryAppend(F_Category_ID);
                    #endregion
                }

                #region T_Category
                string strCmd = "delete from T_Category where F_Category_ID = '" + safeCategoryId + "';";
                // Deletes the category row last, after its dependent rows.
                SQLiteHelper4Cache.ExecuteNonQuery2(strCmd);
                #endregion
            }

            SQLiteHelper4Cache.UseTransaction = false;
        }

        /// <summary>
        /// Deletes every cached append row of one category. The ID is quote-escaped here, so
        /// callers pass it unescaped.
        /// </summary>
        private void DeleteCacheCategoryAppend(string F_Category_ID)
        {
            string strCmd = "delete from T_CategoryAppend where F_Category_ID = '" + (F_Category_ID ?? "").Replace("'", "''") + "';";
            SQLiteHelper4Cache.ExecuteNonQuery2(strCmd);
        }

        /// <summary>
        /// Deletes cached value rows whose F_ID matches. The argument is quote-escaped here.
        /// </summary>
        private void DeleteCacheCategoryAppendValue(string F_ID)
        {
            string strCmd = "delete from T_CategoryAppend_Value where F_ID = '" + (F_ID ?? "").Replace("'", "''") + "';";
            SQLiteHelper4Cache.ExecuteNonQuery2(strCmd);
        }

        /// <summary>
        /// Creates a category on the server. 0 means a rejected ticket, and any other result counts
        /// as success.
        /// </summary>
        public DataLayerResult InsertCategory(CategoryDTO dto)
        {
            try
            {
                int intRet = m_WsData.InsertCategory(m_Ticket, dto);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.InsertCategory(m_Ticket, dto);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Updates a category on the server with the same single-retry handling.
        /// </summary>
        public DataLayerResult UpdateCategory(CategoryDTO dto)
        {
            try
            {
                int intRet = m_WsData.UpdateCategory(m_Ticket, dto);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.UpdateCategory(m_Ticket, dto);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Deletes a category on the server. Cache cleanup is done separately by
        /// DeleteCacheCategory.
        /// </summary>
        public DataLayerResult DeleteCategory(string F_Category_ID)
        {
            try
            {
                int intRet = m_WsData.DeleteCategory(m_Ticket, F_Category_ID);

                if (intRet == 0)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    intRet = m_WsData.DeleteCategory(m_Ticket, F_Category_ID);
                    if (intRet == 0)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }
        #endregion

        #region 账号
        /// <summary>
        /// Loads one page of system users into DsSysUser4Page and the total match count into
        /// IntSysUserCount, both driven by the same dto filter.
        /// </summary>
        public DataLayerResult GetSysUserList(QuerySysUserDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetSysUserListByPage(m_Ticket, dto, intPageSize, intPage);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetSysUserListByPage(m_Ticket, dto, intPageSize, intPage);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        // The count is fetched only after the page call succeeds, so a failed page
                        // request leaves IntSysUserCount at its previous value.
                        IntSysUserCount = m_WsData.GetSysUserListCount(m_Ticket, dto);
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    // Same count call on the first-try path. Both paths therefore set
                    // IntSysUserCount before the page rows are merged.
                    IntSysUserCount = m_WsData.GetSysUserListCount(m_Ticket, dto);
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // The page DataSet is refilled in place. An exception thrown by the count call also
            // lands in the catch, which leaves the old page in place.
            DsSysUser4Page.Clear();
            DsSysUser4Page.Merge(ds);

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// String status codes come back from the service. "0" means no ticket and triggers one
        /// refresh and retry. Codes not listed in the switch, such as "1", end as DATA_AVAILABLE.
        /// </summary>
        public DataLayerResult DeleteSysUser(string SysUserId)
        {
            String ret;
            try
            {
                ret = m_WsData.DeleteSysUser(m_Ticket, SysUserId);
                if (ret == "0")
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    ret = m_WsData.DeleteSysUser(m_Ticket, SysUserId);
                }

                // The switch checks the retried result too. For example, a retry that returns "-2"
                // gives DATA_UNAVAILABLE, while "0" again gives SERVER_BROKEN.
                switch (ret)
                {
                    case "0": //没有获得票据
                        return DataLayerResult.SERVER_BROKEN;
                    case "-1": //操作失败
                        // Only here is "-1" mapped to LOGIC_BROKEN; the insert and update methods
                        // map it to DATA_UNAVAILABLE.
                        return DataLayerResult.LOGIC_BROKEN;
                    case "-2": //下级存在
                    case "-3": //账号已锁定
                    case "-4": //用户已使用
                        return DataLayerResult.DATA_UNAVAILABLE;
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Creates a system user. The codes listed in the comment below decide the result, and
        /// anything not caught by the switch counts as success.
        /// </summary>
        public DataLayerResult InsertSysUser(SysUserDTO dto)
        {
            String ret;
            try
            {
                /* 0 - 没有获得票据, -1 - 操作失败, -2 - role参数不对(0或1), -3 - 父账号不存在, -4 - 账号名已存在,
                *  1 - 添加成功 */
                ret = m_WsData.InsertSysUser(m_Ticket, dto);
                if (ret == "0")
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    ret = m_WsData.InsertSysUser(m_Ticket, dto);
                    // After a retry, anything but "1" is reported as SERVER_BROKEN. The -1 to -4
                    // codes are told apart only when the first call succeeded with its ticket.
                    if (ret != "1")
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }

                // All four business errors collapse to DATA_UNAVAILABLE, so callers cannot tell a
                // duplicate name from a missing parent.
                switch (ret)
                {
                    case "-1": //操作失败
                    case "-2": //RoleID不对
                    case "-3": //父账号没找到
                    case "-4": //账号已存在
                        return DataLayerResult.DATA_UNAVAILABLE;
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Updates a system user with the same code handling as InsertSysUser.
        /// </summary>
        public DataLayerResult UpdateSysUser(SysUserDTO dto)
        {
            String ret;
            try
            {
                /* 0 - 没有获得票据, -1 - 操作失败, -2 - role参数不对(0或1), -3 - 账号不存在, -4 - 父账号不存
                *  1 - 更新成功 */
                ret = m_WsData.UpdateSysUser(m_Ticket, dto);
                if (ret == "0")
                {
                    //do ticket's job
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }

                    //recall again
                    ret = m_WsData.UpdateSysUser(m_Ticket, dto);
                    // As in InsertSysUser, a retried call must return exactly "1" to count as
                    // success.
                    if (ret != "1")
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }

                // Codes -1 to -4 from the first call all map to DATA_UNAVAILABLE.
                switch (ret)
                {
                    case "-1": //内部错误
                    case "-2": //RoleID不对
                    case "-3": //账号不存在
                    case "-4": //父账号没找到
                        return DataLayerResult.DATA_UNAVAILABLE;
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Changes a password in two service calls. GetSysUser checks name and old password and
        /// returns a string, which is then used as the name for UpdateSysUserPassword. "-1" marks a
        /// rejected ticket.
        /// </summary>
        public DataLayerResult UpdateSysUserPassword(String name, String password, String newPassword)
        {
            try
            {
                String strRet = m_WsData.GetSysUser(m_Ticket, name, password);
                // Unlike the other user methods, the ticket failure code here is "-1", not "0".
                if (strRet == "-1")
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    //recall again,确保获取的密码是正确的
                    strRet = m_WsData.GetSysUser(m_Ticket, name, password);
                    // A second "-1" after refreshing the ticket is reported as SERVER_BROKEN.
                    if (strRet == "-1")
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else if (strRet != null)
                    {
                        // The update uses the string returned by GetSysUser, not the name the
                        // caller passed in.
                        name = strRet;
                        // The update call itself is not retried. "1" is success, "0" is
                        // LOGIC_BROKEN, and any other reply is SERVER_BROKEN.
                        strRet = m_WsData.UpdateSysUserPassword(m_Ticket, name, newPassword);
                        if (strRet == "1")
                        {
                            return DataLayerResult.DATA_AVAILABLE;
                        }
                        else if (strRet == "0")
                        {
                            return DataLayerResult.LOGIC_BROKEN;
                        }
                        else
                        {
                            return DataLayerResult.SERVER_BROKEN;
                        }
                    }
                    else
                    {
                        // A null lookup result stops the method before any update and returns
                        // DATA_UNAVAILABLE.
                        return DataLayerResult.DATA_UNAVAILABLE;
                    }

                }
                else if (strRet != null)
                {
                    // First-try path, identical to the retried branch: the returned name drives
                    // the update.
                    name = strRet;
                    strRet = m_WsData.UpdateSysUserPassword(m_Ticket, name, newPassword);
                    if (strRet == "1")
                    {
                        return DataLayerResult.DATA_AVAILABLE;
                    }
                    else if (strRet == "0")
                    {
                        return DataLayerResult.LOGIC_BROKEN;
                    }
                    else
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
                else
                {
                    // A null from the first GetSysUser call gives DATA_UNAVAILABLE without
                    // retrying.
                    return DataLayerResult.DATA_UNAVAILABLE;
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }
        }

        /// <summary>
        /// Sends a whole DataTable of user changes in one call. "-1" triggers a ticket refresh, and
        /// "0" is a server failure with no retry.
        /// </summary>
        public DataLayerResult UpdateSysUserDatas(System.Data.DataTable dt)
        {
            try
            {
                String strRet = m_WsData.UpdateSysUserDatas(m_Ticket, dt);
                if (strRet == "-1")
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    strRet = m_WsData.UpdateSysUserDatas(m_Ticket, dt);
                    // After a retry only "1" counts as success. On the first call, any value other
                    // than "-1" or "0" is accepted.
                    if (strRet != "1")//修改成功返回1
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
                else if (strRet == "0")
                {
                    return DataLayerResult.SERVER_BROKEN;
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            return DataLayerResult.DATA_AVAILABLE;
        }
        #endregion

        #region 产品
        /// <summary>
        /// Returns a product page as a JSON string instead of a DataSet. A null or empty string is
        /// read as a rejected ticket. retValue stays "" on every failure path.
        /// </summary>
        public DataLayerResult GetPageFactoryProduct2Json(string dtoJson, int intPageSize, int intPage, out string retValue)
        {
            retValue = "";
            String strRet;
            try
            {
                strRet = m_WsData.GetPageFactoryProduct2Json(m_Ticket, dtoJson, intPageSize, intPage);
                if (string.IsNullOrEmpty(strRet))
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    strRet = m_WsData.GetPageFactoryProduct2Json(m_Ticket, dtoJson, intPageSize, intPage);
                    if (string.IsNullOrEmpty(strRet))
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // retValue is assigned only once the service has returned a non-empty string.
            retValue = strRet;

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Loads one product page into DsFactoryProduct and the total count into
        /// IntFactoryProductCount. The transport is the socket path or the web service, depending
        /// on _useSocketAsync.
        /// </summary>
        public DataLayerResult GetPageFactoryProduct(QueryFactoryProductDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                // Both transports return the same zipped buffer, so the null check and unzip below
                // do not depend on the transport.
                byte[] retBuffer = _useSocketAsync ? GetPageFactoryProductAsync(m_Ticket, dto, intPageSize, intPage) :
                m_WsData.GetPageFactoryProduct(m_Ticket, dto, intPageSize, intPage);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    // The retry uses the same transport choice as the first attempt.
                    retBuffer = _useSocketAsync ? GetPageFactoryProductAsync(m_Ticket, dto, intPageSize, intPage) :
                    m_WsData.GetPageFactoryProduct(m_Ticket, dto, intPageSize, intPage);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);

                        // When the server adds a second table, its first cell holds the total. For
                        // example, a cell "235" sets IntFactoryProductCount to 235 with no extra
                        // call; otherwise GetFactoryProductCount is called over the web service,
                        // even when the socket path was used.
                        if (ds.Tables.Count > 1)
                        {
                            // A cell that int.Parse cannot read throws into the catch below, and
                            // DsFactoryProduct keeps its old rows.
                            IntFactoryProductCount = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                        }
                        else
                        {
                            IntFactoryProductCount = m_WsData.GetFactoryProductCount(m_Ticket, dto);
                        }
                    }
                }
                else
                {
                    // First-try path, with the same two-way way of finding the count.
                    ds = ZipUtils.UnZipbuffer(retBuffer);

                    if (ds.Tables.Count > 1)
                    {
                        IntFactoryProductCount = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    }
                    else
                    {
                        IntFactoryProductCount = m_WsData.GetFactoryProductCount(m_Ticket, dto);
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Refills DsFactoryProduct in place with the page rows; any count table from the
            // server is merged too.
            DsFactoryProduct.Clear();
            DsFactoryProduct.Merge(ds);

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Sends the product page request over a SocketClient to _SocketHost and _SocketPort and
        /// waits for the reply. It returns null on any non-success reply, which callers treat like
        /// a rejected ticket. The m_Ticket parameter hides the field of the same name.
        /// </summary>
        private byte[] GetPageFactoryProductAsync(string m_Ticket, QueryFactoryProductDTO dto, int intPageSize, int intPage)
        {
            byte[] ret = null;

            // The using block disposes the client once the reply has been read or an exception
            // leaves the block.
            using (SocketClient client = new SocketClient(_SocketHost, _SocketPort))
            {
                ushort resultService;
                ushort resultFunction;
                byte[][] retDatas;

                if (dto != null)
                {
                    // The filter DTO is sent as XmlSerializer output, not in the web service's own
                    // format.
                    XmlSerializer xSerializer = new XmlSerializer(typeof(QueryFactoryProductDTO));
                    MemoryStream xMs = new MemoryStream();
                    xSerializer.Serialize(xMs, dto);

                    // Frame order is the ticket as UTF-8, page size and page number as 4-byte
                    // BitConverter integers in machine byte order, then the XML. The receiver must
                    // read them in this order.
                    byte[][] inDatas = new byte[4][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage), xMs.ToArray() };
                    xMs.Close();

                    client.SendReceive((ushort)MsgCodeEnum.DataService, 150, inDatas, out resultService, out resultFunction, out retDatas);
                }
                else
                {
                    // A null dto drops the fourth frame, so the request carries three frames and
                    // no filter.
                    byte[][] inDatas = new byte[3][] { System.Text.Encoding.UTF8.GetBytes(m_Ticket), BitConverter.GetBytes(intPageSize), BitConverter.GetBytes(intPage) };

                    client.SendReceive((ushort)MsgCodeEnum.DataService, 150, inDatas, out resultService, out resultFunction, out retDatas);
                }

                // Reply frame 0 must hold a UInt16 status equal to 1, and frame 1 carries the
                // buffer later passed to UnZipbuffer. Fewer than two frames or any other status
                // leaves ret null.
                if (retDatas != null && retDatas.Length > 1 && BitConverter.ToUInt16(retDatas[0], 0) == 1)
                {
                    ret = retDatas[1];
                }
            }

            return ret;
        }

        /// <summary>
        /// Same flow as GetPageFactoryProduct, but always over the web service. The rows go to
        /// DsQueryFactoryProduct, while IntFactoryProductCount is the same shared property, so
        /// either method overwrites the other's count.
        /// </summary>
        public DataLayerResult GetQueryPageFactoryProduct(QueryFactoryProductDTO dto, int intPageSize, int intPage)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetPageFactoryProduct(m_Ticket, dto, intPageSize, intPage);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetPageFactoryProduct(m_Ticket, dto, intPageSize, intPage);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);

                        if (ds.Tables.Count > 1)
                        {
                            IntFactoryProductCount = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                        }
                        else
                        {
                            IntFactoryProductCount = m_WsData.GetFactoryProductCount(m_Ticket, dto);
                        }
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);

                    if (ds.Tables.Count > 1)
                    {
                        IntFactoryProductCount = int.Parse(ds.Tables[1].Rows[0].ItemArray[0].ToString());
                    }
                    else
                    {
                        IntFactoryProductCount = m_WsData.GetFactoryProductCount(m_Ticket, dto);
                    }
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Refilled in place, independent of DsFactoryProduct.
            DsQueryFactoryProduct.Clear();
            DsQueryFactoryProduct.Merge(ds);

            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Sends several query DTOs in one call. DsFactoryPartProduct is replaced by a copy of the
        /// combined result.
        /// </summary>
        public DataLayerResult BatGetFactoryProduct(QueryFactoryProductDTO[] dto)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.BatGetFactoryProduct(m_Ticket, dto);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.BatGetFactoryProduct(m_Ticket, dto);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Assignment replaces the reference, so earlier holders of DsFactoryPartProduct keep
            // the old data.
            DsFactoryPartProduct = ds.Copy();
            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Fetches a single product by F_Model into DsFactoryProductOne, replacing the previous
        /// DataSet object.
        /// </summary>
        public DataLayerResult GetFactoryProductOne(string F_Model)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = m_WsData.GetFactoryProductOne(m_Ticket, F_Model);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    retBuffer = m_WsData.GetFactoryProductOne(m_Ticket, F_Model);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            DsFactoryProductOne = ds.Copy();
            return DataLayerResult.DATA_AVAILABLE;
        }

        /// <summary>
        /// Fetches a single product by filter DTO into the same DsFactoryProductOne as
        /// GetFactoryProductOne, so whichever call ran last decides its content. The transport is
        /// chosen by _useSocketAsync, as in GetPageFactoryProduct.
        /// </summary>
        public DataLayerResult GetFactoryProductOne2(QueryFactoryProductDTO dto)
        {
            DataSet ds;
            try
            {
                byte[] retBuffer = _useSocketAsync ? GetFactoryProductOne2Async(m_Ticket, dto)
                : m_WsData.GetFactoryProductOne2(m_Ticket, dto);
                if (retBuffer == null)
                {
                    DataLayerResult authRet = GetAuthorizationTicket();
                    if (authRet != DataLayerResult.DATA_AVAILABLE)
                    {
                        return authRet;
                    }
                    // The retry uses the same transport as the first attempt.
                    retBuffer = _useSocketAsync ? GetFactoryProductOne2Async(m_Ticket, dto)
                    : m_WsData.GetFactoryProductOne2(m_Ticket, dto);
                    if (retBuffer == null)
                    {
                        return DataLayerResult.SERVER_BROKEN;
                    }
                    else
                    {
                        ds = ZipUtils.UnZipbuffer(retBuffer);
                    }
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(retBuffer);
                }
            }
            catch (Exception e)
            {
                return HandleException(e);
            }

            // Replaces DsFactoryProductOne with a copy only after a successful unzip. Failures
            // leave the previous product in place.
            DsFactoryProductOne = ds.Copy();
            return DataLayerResult.DATA_AVAILABLE;
        }
        #endregion
        #endregion
    }
}

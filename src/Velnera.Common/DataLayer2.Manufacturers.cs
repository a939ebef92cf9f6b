/*
 * Reads and writes manufacturer records and their attached files, plus project template trees and
 * their BOM lists, through the data web service using the current ticket. Nearly every method
 * follows one retry shape: call the service; if it answers with its failure sentinel, renew the
 * ticket with GetAuthorizationTicket and repeat the call once. The final answer is mapped to a
 * DataLayerResult, and exceptions go to HandleException. The sentinel differs by group: null for
 * compressed DataSet reads, 0 for manufacturer and file writes and the price update, false for
 * manufacturer deletion, -1 for template writes, and an empty string for GetSameName. Reads are
 * decompressed with ZipUtils.UnZipbuffer and either stored into a shared DataSet field (by copy or
 * by clear-and-merge) or returned through a ref or out parameter. When IsUseCache is set, several
 * manufacturer reads come from the local cache instead of the service.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using Velnera.Utils;
using Velnera.Common.AuthWS;
using Velnera.Common.DB;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Velnera.Common.DataWS;

namespace Velnera.Common
{
	public partial class DataLayer2
	{
#region «∑È∆∑
        /// <summary>
        /// Returns its DataSet through the ref parameter, which is assigned only on success; on any
        /// failure the caller's DataSet is left as it was.
        /// </summary>
        public DataLayerResult GetManufacturerLastModifyTimeListAll(ref DataSet ds) {
          
            try {
                byte[] data = m_WsData.GetManufacturerLastModifyTimeListAll(m_Ticket);
                // A null reply means the ticket is renewed and the call is retried once; a second
                // null gives UnknownError.
                if (data == null) {
                    DataLayerResult result = this.GetAuthorizationTicket();
                    if (result != DataLayerResult.Succeeded) {
                        return result;
                    }
                    data = m_WsData.GetManufacturerLastModifyTimeListAll(m_Ticket);
                    if (data == null) {
                        return DataLayerResult.UnknownError;
                    }
                    ds = ZipUtils.UnZipbuffer(data);
                } else {
                    ds = ZipUtils.UnZipbuffer(data);
                }
            } catch (Exception exc) {
                return this.HandleException(exc);
            }
            return DataLayerResult.Succeeded;
		}
		public DataLayerResult GetManufacturerList()
		{
			// With the cache on, DsManufacturer becomes a full copy (schema and rows) of
			// DsManufacturerCache and DsManufacturerList is left untouched. With the cache off,
			// both are filled from the service.
			if( this.IsUseCache )
			{
				DsManufacturer = this.DsManufacturerCache.Copy();
			}
			else
			{
				DataSet ds; 

				try {
					// Same null-means-renew rule as the other reads; nothing is assigned until the
					// reply has been decompressed.
					byte[] dsByte = m_WsData.GetManufacturerList(m_Ticket);
					if (dsByte == null) {
						DataLayerResult result = this.GetAuthorizationTicket();
						if (result != DataLayerResult.Succeeded) {
							return result;
						}

						dsByte = m_WsData.GetManufacturerList(m_Ticket);
						if (dsByte == null) {
							return DataLayerResult.UnknownError;
						}
						ds = ZipUtils.UnZipbuffer(dsByte);
					} else {
						ds = ZipUtils.UnZipbuffer(dsByte);
					}
				
				} catch (Exception exc) {
					return this.HandleException(exc);
				}

               
				// Two separate copies are made, so changes made through DsManufacturer do not show
				// up in DsManufacturerList.
				DsManufacturer = ds.Copy();
                DsManufacturerList = ds.Copy();

			}

			
			return DataLayerResult.Succeeded;
		}
		/// <summary>
		/// ªÒ»°÷∏∂®¿‡◊≈œ¬µƒ∫œ◊˜…Ã
		/// </summary>
		/// <param name="categoryId"></param>
		/// <returns></returns>
		public DataLayerResult GetManufacturerListByCategory(string categoryId)
		{

            //  ∞—÷∏∂®¿‡◊≈œ¬∫œ◊˜…Ãµƒ ˝æ›‘ÿ»Î»Î√Ê∞Â ˝æ›
            if (this.IsUseCache) {
                // Cache mode queries the local SQLite cache directly. The category ID has single
                // quotes doubled, so an ID a'b is written as 'a''b', and null becomes an empty
                // string. DISTINCT collapses a manufacturer linked through several T_Class rows of
                // the category into one row. Rows are ordered by initials, then pinyin name.
                string queryStr = "select distinct m.F_Manufacturer_ID,m.F_Name,m.F_Name_PinYin,m.F_Initials from T_Manufacturer m,T_Class c where m.F_Manufacturer_ID=c.F_Manufacturer_ID and c.F_Category_ID= '" + (categoryId ?? "").Replace("'", "''") + "' order by m.F_Initials,m.F_Name_PinYin";
                DsManufacturer = SQLiteHelper4Cache.ExecuteQuery(queryStr);
        } else
        {
            DataSet ds; 
			try
			{
				// The service path filters by category on the server and then replaces
				// DsManufacturer with a copy of the reply.
				byte[] dsByte = m_WsData.GetManufacturerListByCategoryId(m_Ticket, categoryId);
				if (dsByte == null)  
				{
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) 
					{
						return result;
					}

					dsByte = m_WsData.GetManufacturerListByCategoryId(m_Ticket, categoryId);
					if( dsByte == null )
					{
						return DataLayerResult.UnknownError;
					}
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
				else
				{
					ds = ZipUtils.UnZipbuffer(dsByte);
				}

			}
			catch( Exception exc )
			{
				return this.HandleException(exc);
			}

            DsManufacturer = ds.Copy(); 
        }
            
			return DataLayerResult.Succeeded;
		}
		//ª’»°”–“≥∫œ◊˜…ÃµƒjsonΩ·ππ
		public DataLayerResult GetManufacturerList(QueryManufacturerDTO dto,int intPageSize,int intPage)
		{
			// Fetches one page of manufacturers matching dto. After the page arrives, it asks the
			// service separately for a count and stores it in IntManufacturerCount; the count call
			// takes dto but not the page size or page number.
			DataSet ds;
			try
			{
				byte[] dsByte = m_WsData.GetManufacturerListByPage(m_Ticket, dto, intPageSize,intPage);
				if (dsByte == null) 
				{
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) 
					{
						return result;
					}
					dsByte = m_WsData.GetManufacturerListByPage(m_Ticket, dto, intPageSize,intPage);
					if (dsByte == null)
					{
						return DataLayerResult.UnknownError;
					}
					IntManufacturerCount = m_WsData.GetManufacturerListCount(m_Ticket, dto);
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
				else
				{
					// The count is stored before decompression, so if UnZipbuffer throws,
					// IntManufacturerCount is already updated while DsManufacturer4Page still
					// holds the previous page.
					IntManufacturerCount = m_WsData.GetManufacturerListCount(m_Ticket, dto);
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			}
			catch( Exception exc )
			{
				return this.HandleException(exc);
			}
			// Cleared and merged in place, keeping the same DsManufacturer4Page instance.
			DsManufacturer4Page.Clear();
			DsManufacturer4Page.Merge(ds);

			return DataLayerResult.Succeeded;

		}
		/// <summary>
		/// ªÒ»°µ•∏ˆ«∑È∆∑–≈œ¢
		/// </summary>
		/// <param name="F_Manufacturer_ID"></param>
		/// <returns></returns>
		public DataLayerResult GetManufacturerInfo(string F_Manufacturer_ID)
		{
			// The cache path clones only the schema of DsManufacturerCache, then copies each
			// matching row's values from the first table. ItemArray is used because a DataRow
			// already owned by one table cannot be added to another.
			if( this.IsUseCache )
				{
					DsManufacturerOne= this.DsManufacturerCache.Clone();
					// Single quotes in the ID are doubled, so an ID containing a quote still forms
					// a valid Select expression; a null ID matches only empty IDs.
					foreach(DataRow dr in DsManufacturerCache
						.Tables[0].Select("F_Manufacturer_ID ='"+(F_Manufacturer_ID ?? "").Replace("'", "''")+"'"))
					{
						DsManufacturerOne.Tables[0].Rows.Add(dr.ItemArray);
					}
				}
				else
				{
					DataSet ds; 
					try
					{
						// The service path replaces DsManufacturerOne with a copy of the reply,
						// only after a successful decompression.
						byte[] dsByte = m_WsData.GetManufacturerInfo(m_Ticket, F_Manufacturer_ID);
						if (dsByte == null)  
						{
							DataLayerResult result = this.GetAuthorizationTicket();
							if (result != DataLayerResult.Succeeded) 
							{
								return result;
							}

							dsByte = m_WsData.GetManufacturerInfo(m_Ticket, F_Manufacturer_ID);
							if( dsByte == null )
							{
								return DataLayerResult.UnknownError;
							}
							ds = ZipUtils.UnZipbuffer(dsByte);
						}
						else
						{
							ds = ZipUtils.UnZipbuffer(dsByte);
						}
					}
					catch( Exception exc )
					{
						return this.HandleException(exc);
					}

					DsManufacturerOne = ds.Copy(); 
				}
		
			return DataLayerResult.Succeeded;
		}
		/// <summary>
		/// ◊˜‘⁄dto÷–º”»Î≤Œ ˝”√
		/// </summary>
		/// <param name="dto"></param>
		/// <returns></returns>
		public DataLayerResult InsertManufacturer(ManufacturerDTO dto)
		{
       
			try
			{
				// Result codes: 0 means renew the ticket and retry once. A 0 after the retry is
				// AccessDenied, -1 is Error, and any other value, such as 1 or 5, is Succeeded.
				int iresult = m_WsData.InsertManufacturer(m_Ticket, dto);
				if (iresult == 0)
				{
					// ⁄Ãÿ π˝À˘“ª¥Œ—È÷§
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded)
					{
						return result;
					}
					iresult = m_WsData.InsertManufacturer(m_Ticket, dto);
				}

				if (iresult == 0)
				{
					return DataLayerResult.AccessDenied;
				}
				else if (iresult == -1)
				{
					return DataLayerResult.Error;
				}
			}
			catch(Exception exc)
			{
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
		}
		public DataLayerResult UpdateManufacturer(ManufacturerDTO dto)
		{
			try
			{
				// Uses the same code mapping as InsertManufacturer.
				int iresult = m_WsData.UpdateManufacturer(m_Ticket, dto);
				if (iresult == 0)
				{
					// ⁄Ãÿ π˝À˘“ª¥Œ—È÷§
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded)
					{
						return result;
					}
					iresult = m_WsData.UpdateManufacturer(m_Ticket, dto);
				}

				if (iresult == 0)
				{
					return DataLayerResult.AccessDenied;
				}
				else if (iresult == -1)
				{
					return DataLayerResult.Error;
				}
			}
			catch(Exception exc)
			{
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
		}

		public DataLayerResult DeleteManufacturer(string manufacturerId)
		{
			try
			{
				// false triggers one ticket renewal and retry; false again is reported as
				// AccessDenied.
				bool deleted = m_WsData.DeleteManufacturer(m_Ticket, manufacturerId);
				if (!deleted)
				{
					// ⁄Ãÿ π˝À˘“ª¥Œ—È÷§
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded)
					{
						return result;
					}
					deleted = m_WsData.DeleteManufacturer(m_Ticket, manufacturerId);
				}

				if (!deleted)
				{
					return DataLayerResult.AccessDenied;
				}
            }
            catch (Exception exc)
            {
                return this.HandleException(exc);
            }
            return DataLayerResult.Succeeded;
        }


        /// <summary>
		/// ◊‘∂®“Â◊®”√µƒ≤È—Ø
		/// </summary>
		/// <param name="queryString"></param>
		/// <returns></returns>
		public DataLayerResult GetManufacturerByQuery(string queryString)
		{
			DataSet ds;
			try
			{
				// queryString goes to the service unchanged. The reply refills
				// DsClassOrManufacturerQuery in place, keeping its instance.
				byte[] dsByte = m_WsData.GetManufacturerListByQuery(m_Ticket,queryString);
				if (dsByte == null) 
				{
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) 
					{
						return result;
					}
					dsByte = m_WsData.GetManufacturerListByQuery(m_Ticket, queryString);
					if (dsByte == null)
					{
						return DataLayerResult.UnknownError;
					}
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
				else
				{
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			}
			catch( Exception exc )
			{
				return this.HandleException(exc);
			}
			this.DsClassOrManufacturerQuery.Clear();
			this.DsClassOrManufacturerQuery.Merge(ds);

			return DataLayerResult.Succeeded;

		}

		/// <summary>
		/// Removes manufacturers from the local cache one ID at a time, and does nothing when the
		/// manufacturer table is absent. UseTransaction is switched on for the loop and off after
		/// it.
		/// </summary>
		private void DeleteCacheManufacturer(List<string>  F_Manufacturer_IDList)
		{
			if( !SQLiteHelper4Cache.IsContainTable(T_MANUFACTURER_TABLE_NAME) )
			{
				return;
			}
			SQLiteHelper4Cache.UseTransaction = true;
			foreach(string id in F_Manufacturer_IDList)
			{
				// Each ID has its single quotes doubled before being placed in the statement; a
				// null ID becomes an empty string.
				string delete = "delete from T_Manufacturer where F_Manufacturer_ID = '" + (id ?? "").Replace("'", "''") + "';";
				SQLiteHelper4Cache.ExecuteNonQuery2(delete,null);
			}
			SQLiteHelper4Cache.UseTransaction = false;
		}
		

			public DataLayerResult GetManufacturerFile(string F_Manufacturer_ID,string F_DocType, bool includeClass,bool includeProduct, out DataSet ds) 
			{
			// ds is set to null first, so every early return or exception leaves the out parameter
			// null. includeClass and includeProduct are forwarded to the service.
			ds = null;
			try {
				byte[] dsByte = m_WsData.GetManufacturerFile(m_Ticket, F_Manufacturer_ID, F_DocType, includeClass, includeProduct);
				if (dsByte == null)  {
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) {
						return result;
					}

					dsByte = m_WsData.GetManufacturerFile(m_Ticket, F_Manufacturer_ID, F_DocType,includeClass, includeProduct);
					if (dsByte == null) {
						return DataLayerResult.UnknownError;
					}
					ds = ZipUtils.UnZipbuffer(dsByte);
				} else {
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			} catch (Exception exc) {
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
		}
		/// <summary>
		/// –¬ÃÌº”Œƒº˛◊ ¡œ
		/// </summary>
		/// <param name="F_Manufacturer_ID"></param>
		/// <param name="F_Class_ID"></param>
		/// <param name="F_Product_ID"></param>
		/// <param name="F_DocType"></param>
		/// <param name="F_FilePaths"></param>
		/// <param name="ds"></param>
		/// <returns></returns>
		public DataLayerResult SetManufacturerFile(string F_Manufacturer_ID, string F_Class_ID, string F_Product_ID, string F_DocType, string[] F_FilePaths, out DataSet ds)
		{
			// Sends the file paths for one manufacturer, class and product under F_DocType, and
			// returns the service's reply DataSet through ds, which stays null on any failure.
			ds = null;
			try
			{
				byte[] dsByte = m_WsData.SetManufacturerFile(m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Product_ID, F_DocType, F_FilePaths);
				if (dsByte == null)  
				{
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) 
					{
						return result;
					}
             
                    dsByte = m_WsData.SetManufacturerFile(m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Product_ID, F_DocType, F_FilePaths);
					if (dsByte == null)
					{
						return DataLayerResult.UnknownError;
					}
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
				else
				{
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			}
			catch( Exception exc )
			{
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
        }


        public DataLayerResult SetManufacturerFile2(string F_Manufacturer_ID, string F_Class_ID, string[] F_Product_IDList, string F_DocType, string[] F_FilePaths, out DataSet ds)
        {
            // Like SetManufacturerFile, but attaches the files to a list of product IDs in one
            // request; the retry resends the whole list.
            ds = null;
            try
            {
                byte[] dsByte = m_WsData.SetManufacturerFile2(m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Product_IDList, F_DocType, F_FilePaths);
                if (dsByte == null)
                {
                    DataLayerResult result = this.GetAuthorizationTicket();
                    if (result != DataLayerResult.Succeeded)
                    {
                        return result;
                    }

                    dsByte = m_WsData.SetManufacturerFile2(m_Ticket, F_Manufacturer_ID, F_Class_ID, F_Product_IDList, F_DocType, F_FilePaths);
                    if (dsByte == null)
                    {
                        return DataLayerResult.UnknownError;
                    }
                    ds = ZipUtils.UnZipbuffer(dsByte);
                }
                else
                {
                    ds = ZipUtils.UnZipbuffer(dsByte);
                }
            }
            catch (Exception exc)
            {
                return this.HandleException(exc);
            }
            return DataLayerResult.Succeeded;
        }
        /// <summary>
        /// ≥∑œ˙∫œ◊˜…Ã◊ ¡œ
        /// </summary>
        /// <param name="ds"></param>
        /// <param name="result"></param>
        /// <returns></returns>
        public DataLayerResult DeleteManufacturerFile(DataSet ds, out int result)
		{
			// result holds the service's raw return value on every path that reaches the service,
			// including the AccessDenied one. It stays 0 if compression or the call throws.
			result = 0;
			try
			{
				// The DataSet is compressed once and the same bytes are sent on the retry.
				// Compression runs inside the try, so its exceptions are handled like service
				// failures.
				byte[] dsByte = ZipUtils.Zipbuffer(ds);
				result = m_WsData.DeleteManufacturerFile(m_Ticket, dsByte);
                if (result == 0) {
                    // ≥¢ ‘◊ ¡œ∑µªÿ ß∞‹£¨¥Û∏≈¬ ”ŒíÚ°¢Œƒº˛∂™ ß¥ÈæÕ“™–¬∑¢◊À ˝æȢ̣ÿ À‘Ÿ
                    DataLayerResult res = this.GetAuthorizationTicket();
                    if (res != DataLayerResult.Succeeded) {
                        return res;
                    }
                    result = m_WsData.DeleteManufacturerFile(m_Ticket, dsByte);
                }
				
				if (result == 0)
				{
					return DataLayerResult.AccessDenied;
				}
			}
			catch (Exception exc)
			{
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
		}



		/// <summary>
		/// “ª¥Œ∂‡∏ˆ≤∂–∂ ◊ ¡œªÚ’ﬂ±‡∫≈ ◊ ¡œ
		/// </summary>
		/// <param name="F_Product_IDList"></param>
		/// <param name="F_DocType"></param>
		/// <returns></returns>
		public DataLayerResult DeleteManufacturerFiles(List<string> F_Product_IDList, string F_DocType)
		{
			// Builds a comma-separated list of quoted product IDs, with single quotes doubled and
			// the trailing comma trimmed: A and B'C give 'A','B''C'. An empty list sends an empty
			// string.
			string strProductList = "";
			foreach(string F_Product_ID in F_Product_IDList)
			{
				strProductList += "'" + (F_Product_ID ?? "").Replace("'", "''") + "',";
			}
			strProductList = strProductList.TrimEnd(',');
			int result = 0;
			try
			{
				result = m_WsData.DeleteManufacturerFiles(m_Ticket, strProductList, F_DocType);
              
				// 0 renews the ticket and retries once with the same list; 0 again is
				// AccessDenied, and any other value is Succeeded.
				if (result == 0)
				{
					// ≥¢ ‘◊ ¡œ∑µªÿ ß∞‹£¨¥Û∏≈¬ ”ŒíÚ°¢Œƒº˛∂™ ß¥ÈæÕ“™–¬∑¢◊À ˝æȢ̣ÿ À‘Ÿ
					DataLayerResult res = this.GetAuthorizationTicket();
					if (res != DataLayerResult.Succeeded)
					{
						return res;
					}

					result = m_WsData.DeleteManufacturerFiles(m_Ticket, strProductList, F_DocType);
				}

				if (result == 0)
				{
					return DataLayerResult.AccessDenied;
				}
			}
			catch (Exception exc)
			{
				return this.HandleException(exc);
			}
			return DataLayerResult.Succeeded;
		}
#endregion


		public DataLayerResult GetProjectTemplateTreeList()
		{
			
			DataSet ds;
			try {
				// Scoped to the current factory's guid, which must be set before calling. The
				// reply refills DsProjectTemplateTreeList in place.
				byte[] dsByte = m_WsData.GetProjectTemplateTreeListByFactoryId(m_Ticket, CurrentFactoryDTO.guid.ToString());
				if (dsByte == null) {
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) {
						return result;
					}

					dsByte = m_WsData.GetProjectTemplateTreeListByFactoryId(m_Ticket, CurrentFactoryDTO.guid.ToString());
					if (dsByte == null) {
						return DataLayerResult.UnknownError;
					}

					ds = ZipUtils.UnZipbuffer(dsByte);
				} else {
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			} catch (Exception exc) {
				return this.HandleException(exc);
			}
			DsProjectTemplateTreeList.Clear();
			DsProjectTemplateTreeList.Merge(ds);
			
	
			return DataLayerResult.Succeeded;

		}

		//”≤º˛—≠ª∑–ﬁ∏ƒ∏¸–¬¥¶¿Ìid
		public DataLayerResult GetProjectTemplateBomList(string F_ProjectTemplateTree_ID)
		{
			DataSet ds;
			try {
				// Fetches the BOM rows of one template tree node; they refill
				// DsProjectTemplateBOMList in place.
				byte[] dsByte = m_WsData.GetProjectTemplateBomList(m_Ticket, F_ProjectTemplateTree_ID);
				if (dsByte == null) {
					DataLayerResult result = this.GetAuthorizationTicket();
					if (result != DataLayerResult.Succeeded) {
						return result;
					}

					dsByte = m_WsData.GetProjectTemplateBomList(m_Ticket, F_ProjectTemplateTree_ID);
					if (dsByte == null) {
						return DataLayerResult.UnknownError;
					}

					ds = ZipUtils.UnZipbuffer(dsByte);
				} else {
					ds = ZipUtils.UnZipbuffer(dsByte);
				}
			} catch (Exception exc) {
				return this.HandleException(exc);
			}
			DsProjectTemplateBOMList.Clear();
			DsProjectTemplateBOMList.Merge(ds);

			return DataLayerResult.Succeeded;

		}
        

			//ÃÌº” ¥”√≤ƒ¡œ BOMµ•
            public DataLayerResult InsertProjectTemplateBom(ProjectTemplateBomDTO dto) {
                try {
                    // Template writes use -1 as the retry sentinel. -1 renews the ticket and
                    // retries once, a second -1 is UnknownError, and any other value, 0 included,
                    // is Succeeded.
                    int iresult = m_WsData.InsertProjectTemplateBom(m_Ticket, dto);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.InsertProjectTemplateBom(m_Ticket, dto);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            public DataLayerResult UpdateProjectTemplateBom(ProjectTemplateBomDTO dto) {
                try {
                    // Same -1 retry rule as InsertProjectTemplateBom.
                    int iresult = m_WsData.UpdateProjectTemplateBom(m_Ticket, dto);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.UpdateProjectTemplateBom(m_Ticket, dto);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            public DataLayerResult UpdateProjectTemplateBomDataSet(DataSet ds) {
                try {
                    // The whole DataSet is passed to the service in one call, uncompressed, and
                    // resent unchanged on the retry.
                    int iresult = m_WsData.UpdateProjectTemplateBomDataSet(m_Ticket, ds);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.UpdateProjectTemplateBomDataSet(m_Ticket, ds);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }


            public DataLayerResult DeleteProjectTemplateBom(string BomId) {
                try {
                    // Same -1 retry rule; the BOM ID is forwarded as is.
                    int iresult = m_WsData.DeleteProjectTemplateBom(m_Ticket, BomId);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.DeleteProjectTemplateBom(m_Ticket, BomId);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

           

            //ÃÌº”≤ﬂªÆ“∂
            public DataLayerResult InsertProjectTemplateTree(ProjectTemplateTreeDTO dto) {
                try {
                    // Same -1 retry rule; 0 or positive results count as Succeeded.
                    int iresult = m_WsData.InsertProjectTemplateTree(m_Ticket, dto);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.InsertProjectTemplateTree(m_Ticket, dto);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            //≤ÈÕ¨√˚∆∑¿‡
            public string GetSameName(ProjectTemplateTreeDTO dto) {
                // An empty or null reply is taken as an expired ticket: the ticket is renewed and
                // the call retried once, and whatever the retry gives is returned, possibly empty.
                // A failed renewal or any exception also yields an empty string, so an empty
                // result covers all three cases.
                string result="";
                try {
                    result = m_WsData.GetSameName(m_Ticket, dto);
                    if (string.IsNullOrEmpty(result)) {
                        DataLayerResult res = this.GetAuthorizationTicket();
                        if (res != DataLayerResult.Succeeded) {
                            return "";
                        }
                        result = m_WsData.GetSameName(m_Ticket, dto);
                    }
                }
                catch (Exception exc) {
                    log.Error(exc);
                    return ""; 
                }
                return result;
            }

            public bool ExistName(ProjectTemplateTreeDTO dto) {
                bool result = false;
                try {
                     // No ticket renewal or retry here; any exception is logged and reported as
                     // false.
                     result = m_WsData.ExistName(m_Ticket, dto);
                }catch (Exception exc) {
                    log.Error(exc);
                    return result;
                }
                return result;
            }

            public DataLayerResult UpdateProjectTemplateTree(ProjectTemplateTreeDTO dto) {
                try {
                    // Same -1 retry rule, applied to a single node.
                    int iresult = m_WsData.UpdateProjectTemplateTree(m_Ticket, dto);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.UpdateProjectTemplateTree(m_Ticket, dto);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            public DataLayerResult UpdateProjectTemplateTrees(ProjectTemplateTreeDTO[] dtos) {
                try {
                    // All nodes go in one request, and the -1 retry resends the whole array.
                    int iresult = m_WsData.UpdateProjectTemplateTrees(m_Ticket, dtos);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.UpdateProjectTemplateTrees(m_Ticket, dtos);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            public DataLayerResult DeleteProjectTemplateTree(string projectTemplateTreeId) {
                try {
                    // Same -1 retry rule; the node ID is forwarded unchanged.
                    int iresult = m_WsData.DeleteProjectTemplateTree(m_Ticket, projectTemplateTreeId);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.DeleteProjectTemplateTree(m_Ticket, projectTemplateTreeId);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }

            public DataLayerResult ProjectTemplateTreeMove(string projectTemplateTreeId, string option) {
                try {
                    // option is forwarded to the service as is; the -1 retry rule applies.
                    int iresult = m_WsData.ProjectTemplateTreeMove(m_Ticket, projectTemplateTreeId, option);
                    if (iresult == -1) {
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded) {
                            return result;
                        }
                        iresult = m_WsData.ProjectTemplateTreeMove(m_Ticket, projectTemplateTreeId, option);
                        if (iresult == -1) {
                            return DataLayerResult.UnknownError;
                        }
                    }
                }
                catch (Exception exc) {
                    return this.HandleException(exc);
                }
                return DataLayerResult.Succeeded;
            }
            

            //∏¸–¬≤ﬂªÆ“∂º€∏Ò===æ¿ Ω¿¥◊ˆ
            public DataLayerResult UpdateProjectTemplateTreePrice(ProjectTemplateTreeDTO dto)
            {
                int iresult;
                try
                {
                    // Unlike the other template writes, this uses 0 as the sentinel. 0 renews the
                    // ticket and retries once, 0 again is AccessDenied, 1 is Succeeded, and any
                    // other value reaches UnknownError below.
                    iresult = m_WsData.UpdateProjectTemplateTreePrice(m_Ticket, dto);
                    if (iresult == 0)
                    {
                        // ⁄Ãÿ π˝À˘“ª¥Œ—È÷§
                        DataLayerResult result = this.GetAuthorizationTicket();
                        if (result != DataLayerResult.Succeeded)
                        {
                            return result;
                        }
                        iresult = m_WsData.UpdateProjectTemplateTreePrice(m_Ticket, dto);
                    }

          
                    switch(iresult){
                        case 0:
                            return DataLayerResult.AccessDenied;
                        case 1:
                               return DataLayerResult.Succeeded;}

                }
                catch (Exception exc)
                {
                    // Exceptions are logged here rather than passed to HandleException, and always
                    // come back as AccessDenied.
                    log.Error(null, exc);

                    return DataLayerResult.AccessDenied;
                }
          
                return DataLayerResult.UnknownError;
            }
    }
}

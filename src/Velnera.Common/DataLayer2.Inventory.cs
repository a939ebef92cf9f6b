/*
 * Sends factory inventory updates and reads to the data web service under the current ticket. Each
 * method makes the call and treats the service's no-result answer (0 for updates, null for reads)
 * as an expired ticket. It then renews the ticket through GetAuthorizationTicket, retries once,
 * and maps the final answer to a DataLayerResult; exceptions go to HandleException. Reads
 * decompress the reply with ZipUtils.UnZipbuffer and refill a shared DataSet field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;

using Velnera.Utils;
using Velnera.Common.DataWS;
using Velnera.Common.AuthWS;
using Velnera.Common.DB;
using System.Collections.Generic;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace Velnera.Common
{
	/// <summary>
	/// DataLayer ¿‡µƒ–¯ ˆª÷—°’™“™°£
	/// </summary>
	public partial class DataLayer2
	{
        //--------------------------------------------------------------
        //                          ≥£¡ø
        //--------------------------------------------------------------

        //¬ÙŒ’◊ ¡œø‚—È÷§ °¢œÛª∫’Ê¬Ù¿Ì°¢œÛ◊È¬Ù¿Ì

        //--------------------------------------------------------------
        //                          Ÿ–‘
        //--------------------------------------------------------------



   





  









        //--------------------------------------------------------------
        //                        π§æﬂ
        //--------------------------------------------------------------


        #region ±∏∫œ

        /// <summary>
        /// ∏¸–¬±∏∫œø‚¥Ê
        /// </summary>
        /// <param name="dto"></param>
        /// <returns></returns>
        public DataLayerResult UpdateFactoryInventory(FactoryInventoryDTO dto)
        {
            // Result codes: 0 triggers one ticket renewal and retry, 1 is Succeeded, -1 is
            // AccessDenied. Any other value, including a second 0, falls through to Error. So 0
            // then 1 yields Succeeded, and 0 then 0 yields Error.
            try
            {
                int result = m_WsData.UpdateFactoryInventory(m_Ticket, dto);
                if (result == 0)
                {
                    // ⁄Ãÿ π˝œﬁ ±£¨π˝ŒÒ◊‘∂Ø–¬ºı»®œﬁ
                    DataLayerResult authorization = this.GetAuthorizationTicket();
                    // A failed renewal is returned as is and the update is not retried.
                    if (authorization != DataLayerResult.Succeeded)
                    {
                        return authorization;
                    }

                    result = m_WsData.UpdateFactoryInventory(m_Ticket, dto);
                }

                if (result == -1)
                {
                    return DataLayerResult.AccessDenied;
                }
                if (result == 1)
                {
                    return DataLayerResult.Succeeded;
                }
            }
            catch (Exception exc)
            {
                return this.HandleException(exc);
            }

            return DataLayerResult.Error;
        }


		/// <summary>
		/// ªÒ»°∏ˆ山∂‘”¶”⁄“ª∏ˆ «∑È∆∑µƒparentidµƒ Factory_Inventory ±Ì£¨±‰∏¸£¨∑¢◊À£¨200”–µƒ¿Ô√ÊÃ·»°π˝¿¥
		/// </summary>
		/// <returns></returns>
		public DataLayerResult GetFactoryInventoryByProductId(string[] FactoryInventoryArr) 
		{

			DataSet ds;
			try {
					// Scoped to the current factory by its guid. CurrentFactoryDTO must be set
					// before calling; its guid is read inside the try, so a missing factory is
					// handled as an exception.
					byte[] dsByte = m_WsData.GetFactoryInventoryByProductId(m_Ticket, FactoryInventoryArr,CurrentFactoryDTO.guid.ToString());
					if (dsByte == null)  {
						DataLayerResult result = this.GetAuthorizationTicket();
						if (result != DataLayerResult.Succeeded) {
							return result;
						}

						dsByte = m_WsData.GetFactoryInventoryByProductId(m_Ticket, FactoryInventoryArr,CurrentFactoryDTO.guid.ToString());
						if (dsByte == null) {
							// A second null after a fresh ticket is reported as UnknownError
							// rather than as an authorization failure.
							return DataLayerResult.UnknownError;
						}
						ds = ZipUtils.UnZipbuffer(dsByte);
					} else {
						ds = ZipUtils.UnZipbuffer(dsByte);
					}
				}
			catch (Exception exc) {
				return this.HandleException(exc);
				}
			// Clearing and merging keeps the same DsCurFactoryInventoryByProductId instance, so
			// anything bound to it sees the new rows. Merge also adds any tables or columns the
			// reply brings.
			DsCurFactoryInventoryByProductId.Clear();
			DsCurFactoryInventoryByProductId.Merge(ds);

			return DataLayerResult.Succeeded;
		}

        /// <summary>
        /// ¿Ô√À√ÊÙŒ »√µÄœﬁ ±º∆À„◊‘∂Ø–¬ºıF_Instock£¨”–F_v_Bom_Production.F_Product_ID„–≤Œ ˝
        /// </summary>
        /// <param name="FactoryInventoryArr"></param>
        /// <returns></returns>
        public DataLayerResult UpdateFactoryInventoryByProductId(List<string> FactoryInventoryArr)
        {

       

            try
            {
                // The list is converted to an array on each call; a null list throws inside the
                // try and goes to HandleException.
                int result = m_WsData.UpdateFactoryInventoryByProductId(m_Ticket, FactoryInventoryArr.ToArray());
                if (result == 0)
                {
                    // ⁄Ãÿ π˝output «0
                    DataLayerResult authorization = this.GetAuthorizationTicket();
                    if (authorization != DataLayerResult.Succeeded)
                    {
                        return authorization;
                    }

                    result = m_WsData.UpdateFactoryInventoryByProductId(m_Ticket, FactoryInventoryArr.ToArray());
                }

                // Same mapping as UpdateFactoryInventory: -1 is AccessDenied, 1 is Succeeded, and
                // any other value, including 0 after the retry, reaches Error below.
                switch(result)
                {
                    case -1:
                    return DataLayerResult.AccessDenied;
                    case 1:
                        return DataLayerResult.Succeeded;
                }
            }
            catch (Exception exc)
            {
                return this.HandleException(exc);
            }

            return DataLayerResult.Error;
        }


        #endregion 

    }
}

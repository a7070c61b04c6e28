/*
 * Deletes and reads a person's stored face rows by card number through TorvoVelDataContext.
 * DeletePersonFaces reports failure through its return value and a ref message.
 * GetFaceTemlatesFromDb runs its query on a thread-pool task and maps each row into a
 * FaceTemplate.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.Linq;
    using System.Threading.Tasks;
    using TorvoVel.Common.PwEnums;

    public class SendFaceTemplateDAL
    {
        public static bool DeletePersonFaces(string cardNo, EnumClass.FaceType faceType, ref string msgDelete)
        {
            try
            {
                double cardNr = Convert.ToDouble(cardNo);
                using (TorvoVelDataContext db = new TorvoVelDataContext())
                {
                    msgDelete = "";
                    // The rows are loaded first and each is queued for deletion, so one
                    // SubmitChanges removes all faces for the card.
                    db.PersonFaces.Where(p => p.CardNo == cardNr ).ToList().ForEach(f => db.PersonFaces.DeleteOnSubmit(f));
                    db.SubmitChanges();
                    return true;
                }
            }
            catch (Exception ex)
            {
                msgDelete = ex.Message;
                return false;
            }
        }

        public async static Task<List<FaceTemplate>> GetFaceTemlatesFromDb(vwSendFaceTemplate pers , EnumClass.FaceType faceType)
        {
            // StartNew runs the query off the caller's thread. On any exception the task yields
            // null instead of faulting, so awaiting callers must check for null.
            return await Task.Factory.StartNew(() =>
            {
                try
                {
                    using (TorvoVelDataContext db = new TorvoVelDataContext())
                    {
                        // TempFaceEnrollImage and TempFaceImage are both filled from FaceImage.
                        return db.PersonFaces.Where(p => p.CardNo == pers.CardNo)
                          .Select(f => new FaceTemplate
                          {
                              Id = f.ID,
                              TempFaceIndex = f.TempIndex,
                              TempFaceEnrollNumber = f.TempEnrollNmber,
                              TempFaceNoEnroll = f.TempNoEnroll
                              ,
                              TempFaceEnrollImage = f.FaceImage.ToArray(),
                              TempFaceNoEnrollImage = f.NoFaceImage.ToArray(),
                              TempFaceImage = f.FaceImage.ToArray(),
                              TempFaceSize = f.FaceSize
                             
                          }).ToList();
                    }
                }
                catch (Exception ex)
                {
                    Debug.WriteLine(ex.Message);
                    return null;
                }

            });
        }
    }
}

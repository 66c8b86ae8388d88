/*
 * Describes a notification popup and builds one from JSON text whose member names are the
 * camel-case DataMember names.
 */
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Text;

namespace Bratatia.Client.Console.Models
{
    [DataContract]
    public class NotificationPopupData
    {
        [DataMember(Name = "correlationId")] public string CorrelationId { get; set; }
        [DataMember(Name = "popupType")] public string PopupType { get; set; }
        [DataMember(Name = "popupSubtype")] public string PopupSubtype { get; set; }
        [DataMember(Name = "title")] public string Title { get; set; }
        [DataMember(Name = "message")] public string Message { get; set; }
        /// <summary>
        /// The date and time stay a raw string; nothing here parses it or checks its format.
        /// </summary>
        [DataMember(Name = "dateTime")] public string DateTime { get; set; }
        [DataMember(Name = "cancelButtonText")] public string CancelButtonText { get; set; }
        [DataMember(Name = "secondaryButtonText")] public string SecondaryButtonText { get; set; }
        [DataMember(Name = "primaryButtonText")] public string PrimaryButtonText { get; set; }
        /// <summary>
        /// If the fadeOutSeconds member is missing, this keeps the default of zero.
        /// </summary>
        [DataMember(Name = "fadeOutSeconds")] public int FadeOutSeconds { get; set; }

        public static NotificationPopupData FromJson(string json)
        {
            // The text is encoded as UTF-8 bytes for the serializer; a null json throws from
            // GetBytes, and malformed JSON throws from ReadObject.
            var ser = new DataContractJsonSerializer(typeof(NotificationPopupData));

            using (var ms = new MemoryStream(Encoding.UTF8.GetBytes(json)))
            {
                return (NotificationPopupData)ser.ReadObject(ms);
            }
        }
    }
}

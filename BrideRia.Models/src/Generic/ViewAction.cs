/*
 * Pairs an action type with a value string. A new action starts with type None and a null value.
 */
using System.Runtime.Serialization;

namespace BrideRia.Models.Generic
{
    [DataContract]
    public class ViewAction
    {
        [DataMember]
        public ActionTypeEnum ActionType { get; set; }

        [DataMember]
        public string Value { get; set; }

        public ViewAction() 
        {
            ActionType = ActionTypeEnum.None;
        }
    }
}

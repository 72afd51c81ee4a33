/*
 * A named setting of an application, with an int DataTypeId and a virtual navigation to that
 * SettingDataType.
 */
using System;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    public class Setting
    {
        public int Id { get; set; }
        public int ApplicationId { get; set; }
        public string Name { get; set; }
        public int DataTypeId { get; set; }
        public virtual SettingDataType DataType { get; set; }
    }
}

using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// One installed instance of an application, with its stored setting values.
    /// </summary>
    public class ApplicationInstance : IEntity<Guid>
    {
        public Guid Id { get; set; }
        public bool IsEnabled { get; set; }
        public List<ApplicationInstanceSetting> ApplicationInstanceSettings { get; set; }
    }
}

using System;
using System.Collections.Generic;
using Daldefen.Domain.Model.Entity.Interface;

namespace Daldefen.Domain.Model.Entity
{
    /// <summary>
    /// An application and the settings it defines, with their default values.
    /// </summary>
    public class Application : IEntity<Guid>
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public List<ApplicationSetting> ApplicationSettings { get; set; }
    }
}

/*
 * Describes an authorization record that ties a connection number to a player, a token and a last
 * update time, backed by a MemoryPack-serializable struct.
 */
using MemoryPack;
using Newtonsoft.Json;
using System;

namespace Com.Project.B.Authorize
{
    public interface IAuthorizeData
    {
        /// <summary>
        /// Only ConnectionId can be set through the interface; the struct exposes setters for all
        /// four.
        /// </summary>
        public int ConnectionId { get; set; }
        public Guid PlayerId { get;}
        public string Token { get;}
        public DateTime LastUpdateTime { get; }
    }
    [MemoryPackable]
    public partial struct AuthorizeData : IAuthorizeData
    {
        public int ConnectionId { get; set; }
        public Guid PlayerId { get; set; }
        public string Token { get; set; }
        public DateTime LastUpdateTime { get; set; }
    }
}

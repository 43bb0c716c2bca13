/*
 * Declares shared contracts for Web API modules: an attribute that attaches description text to
 * classes or methods, interfaces for per-request details and client device details, a module
 * initializer that receives a Unity container and serialized database entries, and an access check
 * that decides on a request's details.
 */
using System;
using Unity;

namespace BxServiceBrokerWebAPIBase
{
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method)]
    public class WebAPIDescription : Attribute
    {
        private string myText;
        public string Text { get { return myText; } }
        /// <summary>
        /// The text is stored only here and exposed through the read-only Text property, so it
        /// cannot change after construction.
        /// </summary>
        public WebAPIDescription(string text)
        {
            myText = text;
        }
    }

    public interface IActionTaskInfoAccess
    {
        string ID { get; set; }
        string ClientAddress { get; set; }
        string Page { get; set; }
        string Company { get; set; }
        string Username { get; set; }
        string Method { get; set; }
        string RequestUri { get; set; }
        string Password { get; set; }
    }

    public interface IActionTaskInfoAccess2
    {
        string ClientDeviceID { get; set; }
        string ClientDeviceName { get; set; }
    }

    public interface IWebAPIModuleBase
    {
        void Initialize(IUnityContainer unity, string serializedDatabaseEntries);
    }

    public interface IWebAPIModuleAccessChecker
    {
        bool CheckAccess(IActionTaskInfoAccess pageTask);
    }
}

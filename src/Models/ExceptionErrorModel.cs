/*
 * Copies an exception into three strings so it can be returned as an error body. A null exception
 * makes the constructor throw.
 */
using System;

namespace CategoryManagement.Api.Models
{
    public class ExceptionErrorModel
    {
        public string Type { get; set; }
        public string Message { get; set; }
        public string StackTrace { get; set; }
      
        public ExceptionErrorModel(Exception ex)
        {
            // Keeps only the short class name, without the namespace.
            this.Type = ex.GetType().Name;
            this.Message = ex.Message;
            // ToString gives the type, message, stack trace and any inner exceptions, not the
            // trace alone.
            this.StackTrace = ex.ToString();
        }
    }
}

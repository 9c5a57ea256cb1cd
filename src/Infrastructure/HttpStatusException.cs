/*
 * Exception carrying an HTTP status code alongside its message; the status is set once, in the
 * constructor.
 */
using System;
using System.Net;

namespace CategoryManagement.Api.Infrastructure
{
    public class HttpStatusException : Exception
    {
        public HttpStatusException(HttpStatusCode status, string msg) : base(msg)
        {
            Status = status;
        }

        public HttpStatusCode Status { get; private set; }
    }
}

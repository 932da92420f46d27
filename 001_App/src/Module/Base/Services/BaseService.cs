/*
 * Blocking JSON-over-HTTP helpers for derived services. Each call builds its own HttpClient with
 * the given server as base address, sends the request, waits on the task and hands back the
 * response body as a string. The one-argument overloads use AppState.Instance.APIUrl as the
 * server. Callers get null both for a non-success status and for any exception, so the two cannot
 * be told apart from the result.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using App.Forms;

namespace App.Module.Base.Services
{
    public class BaseService
    {
        const string _mediaType = "application/json";

        protected string Post(string requestUri, string jsonObj)
        {
            // Forwards with the configured API root as server; requestUri is resolved relative to
            // that base address.
            return Post(AppState.Instance.APIUrl, requestUri, jsonObj);
        }

        protected string Post(string serverUrl, string requestUri, string jsonObj)
        {
            string content = null;
            try
            {
                using (var httpClient = new HttpClient())
                {
                    httpClient.BaseAddress = new Uri(serverUrl);
                    // Posts may run up to 300 seconds, while gets are cut off at 180.
                    httpClient.Timeout = new TimeSpan(0, 0, 300);
                    httpClient.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue(_mediaType));

                    var jsonContent = new StringContent(jsonObj, Encoding.UTF8, _mediaType);
                    var result = httpClient.PostAsync(requestUri, jsonContent);
                    // Blocks the calling thread until the response arrives or the timeout passes.
                    result.Wait();

                    if (result.Result.IsSuccessStatusCode)
                    {
                        var response = result.Result.Content;
                        content = response.ReadAsStringAsync().Result;
                    }
                }
            }
            catch (Exception ex)
            {
                //We do not expect any exception
            }

            return content;
        }

        protected string Get(string url)
        {
            return Get(AppState.Instance.APIUrl, url);
        }

        protected string Get(string serverUrl, string url)
        {
            string content = null;
            using (var httpClient = new HttpClient())
            {
                httpClient.BaseAddress = new Uri(serverUrl);
                // A timeout surfaces as an exception inside the try below, so it also ends in a
                // null result.
                httpClient.Timeout = new TimeSpan(0, 0, 180);

                try
                {
                    var result = httpClient.GetAsync(url);
                    result.Wait();

                    if (result.Result.IsSuccessStatusCode)
                    {
                        var response = result.Result.Content;
                        content = response.ReadAsStringAsync().Result;
                    }
                }
                catch (Exception ex)
                {
                    //We do not expect any exception
                }
            }

            return content;
        }
    }
}

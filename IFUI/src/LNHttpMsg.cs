/*
 * Sends form fields as a POST on one shared HttpClient and, on a worker thread, turns the reply
 * into a string or null before queueing onAnswer through MessageDispatcher; ParseForm turns
 * form-encoded text back into a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using UnityEngine;

/// <summary>
/// HTTP POST of form fields (application/x-www-form-urlencoded). The answer text, or null when the
/// post failed (the failure is logged), reaches onAnswer on the main thread through MessageDispatcher.
/// </summary>
public static class LNHttpMsg
{
    static readonly HttpClient http = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

    public static void Post(string url, Dictionary<string, string> fields, Action<string> onAnswer = null)
    {
        // Fetched here, on the calling thread, before the continuation runs elsewhere.
        MessageDispatcher dispatcher = LSingleton<MessageDispatcher>.Instance;
        FormUrlEncodedContent content = new FormUrlEncodedContent(fields);
        http.PostAsync(url, content).ContinueWith(t =>
        {
            string answer = null;
            try
            {
                // Result rethrows a failed or timed-out post wrapped in an exception, which the
                // catch unwraps for the log.
                HttpResponseMessage rsp = t.Result;
                answer = rsp.Content.ReadAsStringAsync().Result;
                if (!rsp.IsSuccessStatusCode)
                {
                    Debug.LogWarning("LNHttpMsg: " + url + " answered " + (int)rsp.StatusCode);
                    answer = null;
                }
            }
            catch (Exception e)
            {
                Debug.LogWarning("LNHttpMsg: post to " + url + " failed: " + (e.InnerException ?? e).Message);
            }
            if (onAnswer != null)
                dispatcher.Post(() => onAnswer(answer));
        });
    }

    /// <summary>"a=1&amp;b=x" (URL-encoded) to a dictionary.</summary>
    public static Dictionary<string, string> ParseForm(string text)
    {
        Dictionary<string, string> kv = new Dictionary<string, string>();
        if (string.IsNullOrEmpty(text)) return kv;
        foreach (string pair in text.Trim().Split('&'))
        {
            int eq = pair.IndexOf('=');
            // Pairs without '=' or with an empty key are skipped; a repeated key keeps its last
            // value.
            if (eq <= 0) continue;
            // Plus becomes space before unescaping, so "x+y%2B" yields "x y+".
            kv[Uri.UnescapeDataString(pair.Substring(0, eq).Replace('+', ' '))] = Uri.UnescapeDataString(pair.Substring(eq + 1).Replace('+', ' '));
        }
        return kv;
    }
}

using System;
using System.Linq;
using ElnoNix;

// Registers the channel, prints its id and push token, then edits its tags as given on the command
// line ("tag" adds, "-tag" removes) and prints the tags the channel holds afterwards.
var sdk = UTelvatra.Shared();
var channel = sdk.Channel;
channel.Channel += (sender, e) => Console.WriteLine($"channel created: {e.ChannelId}");
sdk.PushManager.PushTokenEvent += (sender, e) => Console.WriteLine($"push token: {e.Token}");
channel.EnableChannelCreation();
Console.WriteLine($"channel id: {channel.Id}");

var editor = channel.EditTags();
foreach (var arg in args)
    editor = arg.StartsWith('-') ? editor.RemoveTag(arg.Substring(1)) : editor.AddTag(arg);
editor.Apply();
Console.WriteLine($"tags: {string.Join(", ", channel.Tags.OrderBy(t => t))}");
return 0;

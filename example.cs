#:project src
using AllaTor.Engine;

// Names print only when DownloadData returns true; otherwise nothing is printed.
if (Disk.DownloadData())
    foreach (var disk in AllaTor.Engine.Models.DiskData.list_disk)
        Console.WriteLine(disk.name);

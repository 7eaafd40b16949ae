/*
 * Keeps an instance of T in step with an XML file. The constructor loads the file, or creates and
 * saves a default T when it is missing, then starts a FileSystemWatcher that reloads the file on
 * external changes. Save serializes Item back to disk. Own writes are recognised by the _updating
 * flag and by comparing the file text with the last written XML, so saving does not trigger a
 * reload. A timer is optional: call WithTimer before subscribing TimerElapsed or calling
 * StartTimer.
 */
using GalmeTor.Evo.Common.Utils.ExtensionMethod;
using GalmeTor.Evo.Common.Utils.Function;
using GalmeTor.Evo.Common.Utils.Logger;

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Timers;

namespace GalmeTor.Evo.Common.Utils.FileIO
{
    public class GenericXmlNotificator<T> : IDisposable where T : class, new()
    {
        private FileSystemWatcher _fileSystemWatcher;
        private T _item;
        /// <summary>
        /// Handlers added through the public events are recorded so Dispose can detach them; the
        /// remove accessors do not shrink these lists, and removing an already detached handler
        /// again has no effect.
        /// </summary>
        private List<ElapsedEventHandler> _listaElapsedEventHandler = new List<ElapsedEventHandler>();
        private List<FileSystemEventHandler> _listaFileSystemEventHandler = new List<FileSystemEventHandler>();
        private string _pathFileXml;
        private System.Timers.Timer _timer;
        /// <summary>
        /// Volatile because the watcher thread reads it without taking _sync.
        /// </summary>
        private volatile bool _updating;
        /// <summary>
        /// Serializes reloads against writes so a reload never reads a half-written file produced
        /// by Save.
        /// </summary>
        private readonly object _sync = new object();
        private string _lastWrittenXml;
        /// <summary>
        /// True whenever a timer exists, even a stopped one.
        /// </summary>
        public bool IsTimerRunning => _timer != null;

        public T Item
        {
            get => _item;
            private set => _item = value;
        }

        /// <summary>
        /// The file is loaded before the watcher starts, so creating a missing file here raises no
        /// change event; the folder part of the path must be non-empty for the watcher.
        /// </summary>
        public GenericXmlNotificator(string pathFileXml)
        {
            _pathFileXml = pathFileXml;
            LoadFromFile();

            _fileSystemWatcher = new FileSystemWatcher(Path.GetDirectoryName(_pathFileXml))
            {
                Filter = Path.GetFileName(_pathFileXml),
                NotifyFilter = NotifyFilters.FileName | NotifyFilters.DirectoryName | NotifyFilters.LastWrite | NotifyFilters.LastAccess
            };
            _fileSystemWatcher.Changed += FileSystemWatcher_Changed;
            _fileSystemWatcher.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Subscribers get the raw watcher events on its thread; FileSystemWatcher_Changed was
        /// attached first in the constructor, so it runs before them and Item is already reloaded.
        /// </summary>
        public event FileSystemEventHandler FileChanged
        {
            add
            {
                if (_fileSystemWatcher == null)
                {
                    return;
                }
                _fileSystemWatcher.Changed += value;
                _listaFileSystemEventHandler.Add(value);
            }
            remove
            {
                if (_fileSystemWatcher != null)
                {
                    _fileSystemWatcher.Changed -= value;
                }
            }
        }

        /// <summary>
        /// Additions are ignored silently while no timer exists, so WithTimer must come first.
        /// </summary>
        public event ElapsedEventHandler TimerElapsed
        {
            add
            {
                if (_timer == null)
                {
                    return;
                }
                _timer.Elapsed += value;
                _listaElapsedEventHandler.Add(value);
            }
            remove
            {
                if (_timer != null)
                {
                    _timer.Elapsed -= value;
                }
            }
        }

        /// <summary>
        /// A save in progress is skipped without locking. Change events from a finished save often
        /// arrive later, so the text comparison catches those; an IOException while the file is
        /// still locked falls through to LoadFromFile, which waits.
        /// </summary>
        private void FileSystemWatcher_Changed(object sender, FileSystemEventArgs e)
        {
            if (_updating)
            {
                return;
            }
            lock (_sync)
            {
                try
                {
                    // Skip the change event raised by our own last write.
                    if (_lastWrittenXml != null && File.ReadAllText(_pathFileXml) == _lastWrittenXml)
                    {
                        return;
                    }
                }
                catch (IOException)
                {
                }
                // A reload replaces _item with a new object, so references taken earlier from Item
                // no longer follow the file.
                LoadFromFile();
            }
        }

        /// <summary>
        /// After this, IsTimerRunning is false and new TimerElapsed subscriptions are ignored until
        /// WithTimer runs again.
        /// </summary>
        public void RemoveTimer()
        {
            StopTimer();
            _timer?.Close();
            _timer?.Dispose();
            _timer = null;
        }

        public void StartTimer()
        {
            _timer?.Start();
        }

        public void StopTimer()
        {
            _timer?.Stop();
        }

        /// <summary>
        /// Creates the timer without starting it; a zero or negative interval makes the Timer
        /// throw.
        /// </summary>
        public GenericXmlNotificator<T> WithTimer(TimeSpan interval)
        {
            _timer = new System.Timers.Timer()
            {
                Interval = interval.TotalMilliseconds,
            };
            return this;
        }

        /// <summary>
        /// Errors while detaching or disposing are logged, not thrown.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_fileSystemWatcher != null)
                {
                    _fileSystemWatcher.Changed -= FileSystemWatcher_Changed;

                    if (_listaFileSystemEventHandler != null && _listaFileSystemEventHandler.Any())
                    {
                        foreach (var item in _listaFileSystemEventHandler)
                        {
                            _fileSystemWatcher.Changed -= item;
                        }
                    }

                    _fileSystemWatcher.Dispose();
                }

                if (_timer != null)
                {
                    StopTimer();
                    if (_listaElapsedEventHandler != null && _listaElapsedEventHandler.Any())
                    {
                        foreach (var item in _listaElapsedEventHandler)
                        {
                            _timer.Elapsed -= item;
                        }
                    }

                    _timer.Dispose();
                }
            }
            catch (Exception exc)
            {
                LoggerFactory.INSTANCE.LogService.Error(exc.Message);
                LoggerFactory.INSTANCE.LogService.Error(exc.StackTrace);
            }
        }

        /// <summary>
        /// A missing file is replaced by a new T and saved. A file in use is polled every 300 ms
        /// for up to a minute; on timeout default is returned and _item keeps its old value. Empty
        /// deserialization falls back to new T, and exceptions are logged before default is
        /// returned.
        /// </summary>
        public T LoadFromFile()
        {
            try
            {
                string pathDir = Path.GetDirectoryName(_pathFileXml);
                if (!Directory.Exists(pathDir) && pathDir != null)
                {
                    Directory.CreateDirectory(pathDir);
                }

                if (!File.Exists(_pathFileXml))
                {
                    _item = new T();
                    Save();
                }
                else
                {
                    var s = System.Diagnostics.Stopwatch.StartNew();
                    while (CommonFunction.IsFileInUse(_pathFileXml))
                    {
                        Thread.Sleep(300);
                        if (s.Elapsed < TimeSpan.FromMinutes(1.0))
                        {
                            continue;
                        }

                        s.Stop();
                        return default;
                    }

                    _item = File.ReadAllText(_pathFileXml).Deserialize<T>() ?? (new T());
                }

                return _item;
            }
            catch (Exception exc)
            {
                LoggerFactory.INSTANCE.LogService.Error(exc.Message);
                LoggerFactory.INSTANCE.LogService.Error(exc.StackTrace);
            }

            return default;
        }

        public void Save()
        {
            try
            {
                // Raised before the wait so change events during the whole save are ignored.
                _updating = true;
                var s = System.Diagnostics.Stopwatch.StartNew();
                // Same one-minute wait as LoadFromFile; on timeout nothing is written.
                while (CommonFunction.IsFileInUse(_pathFileXml))
                {
                    Thread.Sleep(300);
                    if (s.Elapsed < TimeSpan.FromMinutes(1.0))
                    {
                        continue;
                    }

                    s.Stop();
                    return;
                }

                lock (_sync)
                {
                    var xml = _item.Serialize();
                    using (var streamWriter = File.CreateText(_pathFileXml))
                    {
                        streamWriter.Write(xml);
                    }
                    // Remembered so later change events whose file text equals this XML are
                    // treated as our own write.
                    _lastWrittenXml = xml;
                }

                _updating = false;
            }
            catch (Exception exc)
            {
                LoggerFactory.INSTANCE.LogService.Error(exc.Message);
                LoggerFactory.INSTANCE.LogService.Error(exc.StackTrace);
            }
        }
    }
}

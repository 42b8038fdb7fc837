// Стенд-ин фреймворка GEst: процессы. RunProcess выполняет обработчик, зарегистрированный под именем
// процесса, и возвращает его ProcessOutput; обработчик делает работу в Prepare.
using System;
using System.Collections;
using System.Collections.Generic;

namespace GEst.Common
{
    public class Process
    {
        public Process(string name)
        {
            Name = name;
        }

        public Process(string name, BaseObject bo, IDictionary parameters) : this(name)
        {
            Object = bo;
            if (parameters != null)
                foreach (DictionaryEntry p in parameters)
                    Parameters[p.Key] = p.Value;
        }

        public string Name { get; private set; }
        /// <summary>Объект, над которым выполняется процесс</summary>
        public BaseObject Object { get; set; }
        public readonly Hashtable Parameters = new Hashtable();
        /// <summary>Объекты, которые процесс сохраняет</summary>
        public readonly List<BaseObject> Objects = new List<BaseObject>();
    }

    public class ProcessOutput
    {
        public readonly List<object> Outputs = new List<object>();

        public void Add(object output)
        {
            Outputs.Add(output);
        }

        public object FirstOutput { get { return Outputs.Count == 0 ? null : Outputs[0]; } }
    }

    public abstract class BaseProcessHandler
    {
        public abstract void Prepare(Process process, ProcessOutput processOutput);
    }

    public static class ProcessLifetimeManager
    {
        static readonly Dictionary<string, BaseProcessHandler> handlers = new Dictionary<string, BaseProcessHandler>();

        public static void Register(string name, BaseProcessHandler handler)
        {
            lock (handlers) handlers[name] = handler;
        }

        public static ProcessOutput RunProcess(Process process)
        {
            BaseProcessHandler handler;
            lock (handlers)
                if (!handlers.TryGetValue(process.Name, out handler))
                    throw new InvalidOperationException("Процесс " + process.Name + " не зарегистрирован");
            ProcessOutput output = new ProcessOutput();
            handler.Prepare(process, output);
            return output;
        }

        public static ProcessOutput RunProcess(string name, BaseObject bo)
        {
            return RunProcess(new Process(name, bo, null));
        }
    }
}

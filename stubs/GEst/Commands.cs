// Стенд-ин фреймворка GEst: команды, картинки и язык интерфейса. Коллекция команд только запоминает,
// что определено; картинка — пустая заглушка; Language(key) отвечает ключом, когда текст не задан.
using System;
using System.Collections.Generic;
using GEst.Common;
using GEst.Expression;

namespace GEst
{
    [Flags]
    public enum CommandsRequestType
    {
        Define = 0,
        Menu = 1,
        DoubleClick = 2,
        Group = 4,
        ContextMenu = 8,
        ControlBox = 16,
        Popup = 32
    }

    /// <summary>Картинка команды (пустая заглушка)</summary>
    public class CommandImage
    {
        public CommandImage(string name) { Name = name; }
        public string Name { get; private set; }
    }

    public static class CommandImages
    {
        public static readonly CommandImage Open = new CommandImage("Open");
    }

    public enum RequiredDetailType { Request, Detail }

    public interface IRequiredAttributes
    {
        PathsCollection GetRequiredAttributes(RequiredAttributeContext context);
    }

    /// <summary>Контекст запроса обязательных атрибутов: запоминает пути, добавленные объектами</summary>
    public class RequiredAttributeContext
    {
        public RequiredAttributeContext(BaseObject contextObject, RequiredDetailType detailType)
        {
            ContextObject = contextObject;
            DetailType = detailType;
        }

        public BaseObject ContextObject { get; private set; }
        public RequiredDetailType DetailType { get; private set; }
        public readonly PathsCollection Paths = new PathsCollection();

        public void Add(BaseObject bo, string paths)
        {
            Paths.Merge(bo, paths);
        }
    }
}

namespace GEst.Common
{
    public class Command
    {
        public Command(BaseObject bo, BaseObject owner, string name, string caption, CommandsRequestType requestType)
        {
            Object = bo;
            Owner = owner;
            Name = name;
            Caption = caption;
            RequestType = requestType;
            Enabled = true;
        }

        public BaseObject Object { get; private set; }
        public BaseObject Owner { get; private set; }
        public string Name { get; private set; }
        public string Caption { get; set; }
        public CommandsRequestType RequestType { get; private set; }
        public bool Enabled { get; set; }
        public CommandImage Image { get; set; }
    }

    public class CommandHost
    {
        public string Language(string key)
        {
            return key;
        }
    }

    public class CommandCollection : List<Command>
    {
        public readonly CommandHost Host = new CommandHost();

        public void Add(string process, bool enabled)
        {
            Add(new Command(null, null, process, null, CommandsRequestType.Define) { Enabled = enabled });
        }

        public void Add(string process, string caption, bool enabled, CommandImage image)
        {
            Add(new Command(null, null, process, caption, CommandsRequestType.Define) { Enabled = enabled, Image = image });
        }

        public void CommandDefine(string name, string caption, object hint, object shortcut, CommandImage image)
        {
            Add(new Command(null, null, name, caption, CommandsRequestType.Define) { Image = image });
        }
    }
}

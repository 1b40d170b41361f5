namespace RichLogger.LoggerService {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LoggerService.ILoggerService")]
    public interface ILoggerService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILoggerService/Log", ReplyAction="http://tempuri.org/ILoggerService/LogResponse")]
        bool Log(RichLogger.LoggerService.LoggingEvent[] loggingEvents);
    }
}

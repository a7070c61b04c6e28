// The code names its enums through the PwEnums namespace from many namespaces.
global using PwEnums = TorvoVel.Common.PwEnums;

global using Furion.DependencyInjection;
global using RenneVik.Client;
global using RenneVik.Request;
global using RenneVik.Response;
global using RenneVik.Warehouse.Request;
global using RenneVik.Warehouse.Response;
global using RenneVik.Warehouse.Service;
global using System.ComponentModel;

// Starts the replacement back end, e.g. with --urls http://127.0.0.1:5080
ApiServer.Server.Create(args).Run();
